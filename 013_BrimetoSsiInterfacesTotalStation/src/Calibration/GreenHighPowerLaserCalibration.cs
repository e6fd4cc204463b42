/*
 * Base for the green high-power laser procedure, whose eleven steps are properties numbered in the
 * order they run. After tilt calibration and initiation, the red laser is measured on face 1. The
 * green laser is then measured on face 2 and again on face 1, and the results come last. A manual
 * aiming step comes before each of the three measurements, and only derived classes assign the
 * steps.
 */
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.Interfaces.TotalStation.Calibration
{
    public abstract class GreenHighPowerLaserCalibration : CalibrationContainer
    {
        public override CalibrationType Type { get { return CalibrationTypeTotalStation.GreenHighPowerLaser; } }

        public ICalibrationStepAutomatic Step01CalibrateTilt { get; protected set; }

        public ICalibrationStepAutomatic Step02Initiate { get; protected set; }
        public ICalibrationStepManual Step03AimToTarget { get; protected set; }
        public ICalibrationStepAutomatic Step04MeasureRedLaserOnFace1 { get; protected set; }

        public ICalibrationStepAutomatic Step05ChangeToFace2 { get; protected set; }
        public ICalibrationStepManual Step06AimToTarget { get; protected set; }
        public ICalibrationStepAutomatic Step07MeasureGreenLaserOnFace2 { get; protected set; }

        public ICalibrationStepAutomatic Step08ChangeToFace1 { get; protected set; }
        public ICalibrationStepManual Step09AimToTarget { get; protected set; }
        public ICalibrationStepAutomatic Step10MeasureGreenLaserOnFace1 { get; protected set; }

        public ICalibrationStepResult Step11Results { get; protected set; }
    }
}
