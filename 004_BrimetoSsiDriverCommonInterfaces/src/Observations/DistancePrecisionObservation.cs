/*
 * Holds one slope distance precision value, fixed at construction and stored as given with no
 * range check.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class DistancePrecisionObservation : IDistancePrecisionObservation
    {
        public DistancePrecisionObservation(double slopeDistancePrecision)
        {
            SlopeDistancePrecision = slopeDistancePrecision;
        }

        public double SlopeDistancePrecision { get; private set; }
    }
}
