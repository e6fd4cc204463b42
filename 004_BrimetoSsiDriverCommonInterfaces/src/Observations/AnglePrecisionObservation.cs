/*
 * Holds horizontal and vertical angle precision values, fixed at construction since both setters
 * are private.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class AnglePrecisionObservation : IAnglePrecisionObservation
    {
        /// <summary>
        /// Both values are stored unchecked, horizontal first, then vertical.
        /// </summary>
        public AnglePrecisionObservation(double haPrecision, double vaPrecision)
        {
            HorizontalAnglePrecision = haPrecision;
            VerticalAnglePrecision = vaPrecision;
        }

        public double HorizontalAnglePrecision { get; private set; }

        public double VerticalAnglePrecision { get; private set; }
    }
}
