/*
 * Wraps a horizontal and vertical angle in a SphericalAngles value exposed as Angles, built either
 * from two doubles or from an existing SphericalAngles.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Default inplementation of the <see cref="IAngleObservation"/> interface.
    /// </summary>
    public class AngleObservation : IAngleObservation
    {
        public AngleObservation(double horizontalAngle, double verticalAngle)
        {
            Angles = new SphericalAngles(horizontalAngle, verticalAngle);
        }

        public AngleObservation(SphericalAngles sphericalAngles)
        {
            Angles = sphericalAngles;
        }

        public SphericalAngles Angles { get; private set; }
    }
}
