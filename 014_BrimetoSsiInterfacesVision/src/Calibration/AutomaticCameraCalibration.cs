/*
 * Defines an abstract calibration whose Type reports the AutomaticCamera key, and whose four step
 * slots are assigned only by derived classes through protected setters.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    public abstract class AutomaticCameraCalibration : CalibrationContainer
    {
        public override CalibrationType Type { get { return CalibrationTypeVision.AutomaticCamera; } }

        public ICalibrationStepManual Step1AimToTarget { get; protected set; }
        public ICalibrationStepAutomatic Step2Measure { get; protected set; }
        public ICalibrationStepResult Step3Result { get; protected set; }
        public ICalibrationStepAutomatic Step4ApplyResults { get; protected set; }
    }
}
