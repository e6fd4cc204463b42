namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Aligns the magnetometer: the user rotates the sensor.
    /// </summary>
    public abstract class MagnetometerAlignment : CalibrationContainer
    {
        public override CalibrationType Type { get { return CalibrationType.MagnetometerAlignment; } }

        public ICalibrationStepManual Step1Rotate { get; protected set; }
    }
}
