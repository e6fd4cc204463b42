/*
 * Holds a pair of horizontal and vertical angle error estimates, set once in the constructor and
 * read through the interface properties.
 */
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Default implementation of the <see cref="IAngleAccuracyObservation"/> interface: an angle observation error estimate.
    /// </summary>
    public class AngleAccuracyObservation : IAngleAccuracyObservation
    {
        /// <summary>
        /// Both values are stored as given, with no range or sign check.
        /// </summary>
        public AngleAccuracyObservation(double haAccuracy, double vaAccuracy)
        {
            HorizontalAngleAccuracy = haAccuracy;
            VerticalAngleAccuracy = vaAccuracy;
        }

        public double HorizontalAngleAccuracy
        {
            get;
            private set;
        }

        public double VerticalAngleAccuracy
        {
            get;
            private set;
        }
    }
}
