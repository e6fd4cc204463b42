using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// Represents the instrument reported tilt corrections a survey instrument uses to correct horizontal and
    /// vertical angle measurements.
    /// </summary>
    public class TiltOffset : ITiltOffset
    {
        /// <summary>
        /// Initializes a new instance of <see cref="TiltOffset" />
        /// </summary>
        /// <param name="trunnion">Trunnion measurement in radians.</param>
        /// <param name="sighting">Sighting measurement in radians.</param>
        public TiltOffset(double trunnion, double sighting)
        {
            // Arguments are assigned in the opposite order to the parameter list, but each goes to
            // the property of the same name, so the order has no effect. A NaN from an instrument
            // without support is kept as it is.
            Sighting = sighting;
            Trunnion = trunnion;
        }

        /// <summary>
        /// Gets the tilt offset for the trunnion angle in radians.
        /// Should be the current tilt offset stored in device incorrectly attributed to the trunnion axis of the instrument, also known as the crosscut.
        /// If not supported should return double.NaN.
        /// </summary>

        public double Trunnion { get; private set; }

        /// <summary>
        /// Gets the tilt offset for the sighting angle in radians. 
        /// Should be the current tilt offset stored in device incorrectly attributed to the sighting axis of the instrument, also known as the lengthwise.
        /// If not supported should return double.NaN.
        /// </summary>
        public double Sighting { get; private set; }
    }
}
