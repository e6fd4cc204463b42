using System;

namespace Brimeto.Ssi
{
    /// <summary>
    /// A horizontal and a vertical angle in radians, ordered by the horizontal angle first.
    /// </summary>
    public class SphericalAngles : IComparable<SphericalAngles>
    {
        public SphericalAngles(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        public double HorizontalAngle { get; private set; }

        public double VerticalAngle { get; private set; }

        public int CompareTo(SphericalAngles other)
        {
            if (other == null)
                return 1;
            int result = HorizontalAngle.CompareTo(other.HorizontalAngle);
            return result != 0 ? result : VerticalAngle.CompareTo(other.VerticalAngle);
        }

        /// <summary>
        /// Determines whether a vertical angle lies inside the face 1 or the face 2 limits (inclusive).
        /// </summary>
        public static bool InsideVerticalAngleLimits(double verticalAngle, double min, double max,
                                                     double minFace2, double maxFace2)
        {
            return (verticalAngle >= min && verticalAngle <= max)
                   || (verticalAngle >= minFace2 && verticalAngle <= maxFace2);
        }
    }
}
