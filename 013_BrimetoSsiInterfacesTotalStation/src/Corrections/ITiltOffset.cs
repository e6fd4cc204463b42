/*
 * Instrument error giving tilt offsets along the trunnion and sighting axes.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    public interface ITiltOffset : IInstrumentError
    {
        double Trunnion { get; }

        double Sighting { get; }
    }
}
