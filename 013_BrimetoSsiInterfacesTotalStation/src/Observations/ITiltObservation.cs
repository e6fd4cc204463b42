/*
 * Observation carrying the measured tilt along the trunnion and sighting axes.
 */
namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    public interface ITiltObservation : IObservation
    {
        double Trunnion { get; }
        double Sighting { get; }
    }
}
