/*
 * Holds one slope distance, set by the constructor and read-only to outside code because its
 * setter is private; the value is stored without validation.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Default implementation of <see cref="IDistanceObservation"/>.
    /// </summary>
    public class DistanceObservation : IDistanceObservation
    {
        public DistanceObservation(double slopeDistance)
        {
            SlopeDistance = slopeDistance;
        }

        public double SlopeDistance { get; private set; }
    }
}
