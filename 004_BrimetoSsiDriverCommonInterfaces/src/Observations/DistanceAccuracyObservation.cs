using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Default implementation of the <see cref="IDistanceAccuracyObservation"/> interface: a distance observation error estimate.
    /// </summary>
    public class DistanceAccuracyObservation : IDistanceAccuracyObservation
    {
        /// <summary>
        /// Stores the slope distance accuracy without checking its range or sign.
        /// </summary>
        public DistanceAccuracyObservation(double slopeDistanceAccuracy)
        {
            SlopeDistanceAccuracy = slopeDistanceAccuracy;
        }

        public double SlopeDistanceAccuracy { get; private set; }
    }
}
