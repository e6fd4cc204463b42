using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// Represents the OpticalCollimationError.
    /// </summary>
    public class OpticalCollimationError : CollimationErrorBase, IOpticalCollimationError
    {
        /// <summary>
        /// Initializes a new instance of <see cref="OpticalCollimationError" />.
        /// </summary>
        /// <param name="horizontalAngle">The horizontal angle in radians.</param>
        /// <param name="verticalAngle">The vertical angle in radians.</param>
        public OpticalCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }
}
