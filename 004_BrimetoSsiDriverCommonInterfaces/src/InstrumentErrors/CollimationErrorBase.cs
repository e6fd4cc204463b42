using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors
{
    /// <summary>
    /// Represents any of the collimation errors reported by a survey instrument.
    /// </summary>
    public abstract class CollimationErrorBase : ICollimationError
    {
        /// <summary>
        /// Initializes a new instance of <see cref="CollimationErrorBase" />.
        /// </summary>
        /// <param name="horizontalAngle">The horizontal angle in radians.</param>
        /// <param name="verticalAngle">The vertical angle in radians.</param>
        protected CollimationErrorBase(double horizontalAngle, double verticalAngle)
        {
            // Shared by every collimation error type and collimation calibration result. A NaN,
            // meaning the error is not supported, is stored without any check, so consumers must
            // test for it.
            VerticalAngle = verticalAngle;
            HorizontalAngle = horizontalAngle;
        }

        /// <summary>
        /// Gets the horizontal angle offset in radians.
        /// Should be the current collimation error stored in device.
        /// If not supported should return double.NaN.
        /// </summary>
        public double HorizontalAngle { get; private set; }

        /// <summary>
        /// Gets the vertical angle offset in radians.
        /// Should be the current collimation error stored in device.
        /// If not supported should return double.NaN.
        /// </summary>
        public double VerticalAngle { get; private set; }
    }
}
