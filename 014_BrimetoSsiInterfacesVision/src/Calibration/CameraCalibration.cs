/*
 * Defines an abstract camera calibration whose Type reports the Camera key; derived classes fill
 * its seven step slots through protected setters, typed as manual steps for both aimings,
 * automatic steps for measuring, changing face and applying, and a result step.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    public abstract class CameraCalibration : CalibrationContainer
    {
        public override CalibrationType Type { get { return CalibrationTypeVision.Camera; } }

        public ICalibrationStepManual Step1AimToTarget { get; protected set; }
        public ICalibrationStepAutomatic Step2MeasureOnFace1 { get; protected set; }
        public ICalibrationStepAutomatic Step3ChangeFace { get; protected set; }
        public ICalibrationStepManual Step4AimToTarget { get; protected set; }
        public ICalibrationStepAutomatic Step5MeasureOnFace2 { get; protected set; }
        public ICalibrationStepResult Step6Result { get; protected set; }
        public ICalibrationStepAutomatic Step7ApplyResults { get; protected set; }
    }
}
