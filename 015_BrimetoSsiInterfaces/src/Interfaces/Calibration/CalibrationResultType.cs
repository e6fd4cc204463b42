namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Names a result of a calibration. Two keys are equal when their names are.
    /// </summary>
    public class CalibrationResultType
    {
        private readonly string _name;

        protected CalibrationResultType(string name)
        {
            _name = name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as CalibrationResultType;
            return other != null && other._name == _name;
        }

        public override int GetHashCode()
        {
            return _name == null ? 0 : _name.GetHashCode();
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
