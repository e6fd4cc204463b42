namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Names a result of a calibration.
    /// </summary>
    public class CalibrationResultType
    {
        private readonly string _name;

        protected CalibrationResultType(string name)
        {
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// A key bound to the type <typeparamref name="TCalibrationResult"/> it stands for.
    /// </summary>
    public class CalibrationResultType<TCalibrationResult> : CalibrationResultType where TCalibrationResult : ICalibrationResult
    {
        public CalibrationResultType(string name)
            : base(name)
        {
        }
    }
}
