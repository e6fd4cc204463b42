/*
 * Base for the compensator procedure, which has a single automatic calibration step that a derived
 * class assigns through the protected setter.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    public abstract class CompensatorCalibration : CalibrationContainer
    {
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.Compensator; } }
        public ICalibrationStepAutomatic Step1Calibrate { get; protected set; }
    }
}
