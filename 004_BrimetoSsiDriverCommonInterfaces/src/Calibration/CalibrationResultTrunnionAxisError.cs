using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.TotalStation.Calibration;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Calibration
{
    /// <summary>
    /// Calibration result for Trunnion Axis.
    /// </summary>
    public class CalibrationResultTrunnionAxisError : TrunnionAxisError, ICalibrationResultTrunnionAxisError
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CalibrationResultTrunnionAxisError"/> class.
        /// </summary>
        /// <param name="angle"></param>
        public CalibrationResultTrunnionAxisError(double angle)
            : base(angle)
        {
        }

        /// <summary>
        /// Gets the CalibrationResultType.
        /// </summary>
        public CalibrationResultType CalibrationResultType
        {
            // Inherits the settable Angle from TrunnionAxisError, so this result stays mutable
            // after construction.
            get { return CalibrationResultTypeTotalStation.TrunnionAxisError; }
        }
    }
}
