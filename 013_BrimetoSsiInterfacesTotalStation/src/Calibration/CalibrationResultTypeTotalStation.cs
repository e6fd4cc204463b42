/*
 * Declares the calibration results a total station can report as static instances of the generic
 * result type. Each instance carries a display name and the result interface, such as collimation
 * error or autofocus offset, that a result of that kind implements. Callers use these fields
 * directly rather than creating instances of the class.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Defines the calibration results for the total stations.
    /// </summary>
    public class CalibrationResultTypeTotalStation : CalibrationResultType
    {
        public static readonly CalibrationResultType<ICalibrationResultCollimationError> CollimationError = new
            CalibrationResultType<ICalibrationResultCollimationError>("Collimation Error");
        public static readonly CalibrationResultType<ICalibrationResultTrunnionAxisError> TrunnionAxisError = new
            CalibrationResultType<ICalibrationResultTrunnionAxisError>("Trunnion Axis Error");
        public static readonly CalibrationResultType<ICalibrationResultGreenHighPowerLaserCollimationError> GreenHighPowerLaserCollimationError = new 
            CalibrationResultType<ICalibrationResultGreenHighPowerLaserCollimationError>("Green High Power Laser Collimation Error");
        public static readonly CalibrationResultType<ICalibrationResultAutoFocusOffset> AutoFocusOffset = new 
            CalibrationResultType<ICalibrationResultAutoFocusOffset>("AutoFocus Offset");

        /// <summary>
        /// Private, so no instance of this class is created outside it; it serves only to hold the
        /// static result types.
        /// </summary>
        private CalibrationResultTypeTotalStation() : base("name")
        {
        }
    }
}
