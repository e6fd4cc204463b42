using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// Represents the GreenHighPowerLaserCollimationError.
    /// </summary>
    public class GreenHighPowerLaserCollimationError : CollimationErrorBase, IGreenHighPowerLaserCollimationError
    {
        /// <summary>
        /// Initializes a new instance of <see cref="GreenHighPowerLaserCollimationError" />.
        /// </summary>
        /// <param name="horizontalAngle">The horizontal angle in radians.</param>
        /// <param name="verticalAngle">The vertical angle in radians.</param>
        public GreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }
}
