/*
 * Base for the trunnion axis error procedure, shaped like the collimation one: a manual measuring
 * loop, then a result step, both assigned by subclasses.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    public abstract class TrunnionAxisErrorCalibration : CalibrationContainer
    {
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.TrunnionAxisError; } }

        public ICalibrationStepManual Step1MeasureLoop { get; protected set; }
        public ICalibrationStepResult Step2Results { get; protected set; }
    }
}
