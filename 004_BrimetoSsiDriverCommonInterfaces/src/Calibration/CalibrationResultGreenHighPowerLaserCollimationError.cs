using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration result for Collimation Error.
    /// </summary>
    public class CalibrationResultGreenHighPowerLaserCollimationError : CollimationErrorBase, ICalibrationResultGreenHighPowerLaserCollimationError
    {
        /// <summary>
        /// Initializes a new instance of <see cref="CalibrationResultGreenHighPowerLaserCollimationError" />.
        /// </summary>
        /// <param name="horizontalAngle">The horizontal angle in radians.</param>
        /// <param name="verticalAngle">The vertical angle in radians.</param>
        public CalibrationResultGreenHighPowerLaserCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }

        /// <summary>
        /// Gets the calibration result type.
        /// </summary>
        public CalibrationResultType CalibrationResultType
        {
            // The result type is the only thing that tells this apart from
            // CalibrationResultCollimationError, since both hold the same two angles.
            get { return CalibrationResultTypeTotalStation.GreenHighPowerLaserCollimationError; }
        }
    }
}
