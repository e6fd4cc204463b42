namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Names a calibration of the sensor.
    /// </summary>
    public class CalibrationType
    {
        private readonly string _name;

        public static readonly CalibrationType None = new CalibrationType("None");
        public static readonly CalibrationType<TiltSensorCalibration> TiltSensorCalibration = new CalibrationType<TiltSensorCalibration>("TiltSensorCalibration");
        public static readonly CalibrationType<MagnetometerCalibration> MagnetometerCalibration = new CalibrationType<MagnetometerCalibration>("MagnetometerCalibration");
        public static readonly CalibrationType<MagnetometerAlignment> MagnetometerAlignment = new CalibrationType<MagnetometerAlignment>("MagnetometerAlignment");

        protected CalibrationType(string name)
        {
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// A key bound to the type <typeparamref name="TCalibrationContainer"/> it stands for.
    /// </summary>
    public class CalibrationType<TCalibrationContainer> : CalibrationType where TCalibrationContainer : CalibrationContainer
    {
        public CalibrationType(string name)
            : base(name)
        {
        }
    }
}
