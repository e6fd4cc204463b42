/*
 * Measurement mode, set through IMeasurementParameterMode, which lists the modes an instrument
 * supports.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public enum MeasurementMode
    {
        Fine, 
        Coarse
    }
}
