using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// Represents the TrackerCollimationError.
    /// </summary>
    public class TrackerCollimationError : CollimationErrorBase, ITrackerCollimationError
    {
        /// <summary>
        /// Initializes a new instance of <see cref="TrackerCollimationError" />.
        /// </summary>
        /// <param name="horizontalAngle">The horizontal angle in radians.</param>
        /// <param name="verticalAngle">The vertical angle in radians.</param>
        public TrackerCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
    }
}
