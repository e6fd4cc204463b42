using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration result for Collimation Error.
    /// </summary>
    public class CalibrationResultCollimationError : CollimationErrorBase, ICalibrationResultCollimationError
    {
        /// <summary>
        /// Initializes a new instance of <see cref="CalibrationResultCollimationError" />.
        /// </summary>
        /// <param name="horizontalAngle">The horizontal angle in radians.</param>
        /// <param name="verticalAngle">The vertical angle in radians.</param>
        public CalibrationResultCollimationError(double horizontalAngle, double verticalAngle)
            : base(horizontalAngle, verticalAngle)
        {
        }
        /// <summary>
        /// Gets the calibration result type.
        /// </summary>
        public CalibrationResultType CalibrationResultType
        {
            // Reuses CollimationErrorBase, so this result carries the same angle pair, and the
            // same NaN convention, as the instrument-reported collimation errors.
            get { return CalibrationResultTypeTotalStation.CollimationError; }
        }
    }
}
