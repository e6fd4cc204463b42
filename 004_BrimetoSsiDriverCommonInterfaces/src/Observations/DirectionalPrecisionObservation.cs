/*
 * Holds one directional precision value, given to the constructor and readable but not changeable
 * afterwards through the private setter.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class DirectionalPrecisionObservation : IDirectionalPrecisionObservation
    {
        public DirectionalPrecisionObservation(double directionalPrecision)
        {
            DirectionalPrecision = directionalPrecision;
        }

        public double DirectionalPrecision
        {
            get;
            private set;
        }
    }
}
