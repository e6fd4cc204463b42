namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Calibrates the tilt sensor in one automatic step.
    /// </summary>
    public abstract class TiltSensorCalibration : CalibrationContainer
    {
        public override CalibrationType Type { get { return CalibrationType.TiltSensorCalibration; } }

        public ICalibrationStepAutomatic Step1Calibrate { get; protected set; }
    }
}
