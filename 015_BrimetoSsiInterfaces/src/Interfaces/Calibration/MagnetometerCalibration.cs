namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Calibrates the magnetometer: the user rotates the sensor in 3D.
    /// </summary>
    public abstract class MagnetometerCalibration : CalibrationContainer
    {
        public override CalibrationType Type { get { return CalibrationType.MagnetometerCalibration; } }

        public ICalibrationStepManual Step1Rotate3D { get; protected set; }
    }
}
