/*
 * Base for the collimation error procedure: a manual measuring loop step followed by a result
 * step, both assigned by the derived class.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    public abstract class CollimationErrorCalibration : CalibrationContainer
    {
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.CollimationError; } }

        public ICalibrationStepManual Step1MeasureLoop { get; protected set; }
        public ICalibrationStepResult Step2Results { get; protected set; }
    }
}
