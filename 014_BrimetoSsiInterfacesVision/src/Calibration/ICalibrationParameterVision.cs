/*
 * Lets a calibration parameter expose its vision-specific parameter type key.
 */
namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    public interface ICalibrationParameterVision
    {
        CalibrationParameterTypeVision Type { get; }
    }
}
