namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Names a parameter of a calibration run. Two keys are equal when their names are.
    /// </summary>
    public class CalibrationParameterType
    {
        private readonly string _name;

        public static readonly CalibrationParameterType<ICalibrationParameterIgnoreWarning> IgnoreWarning = new CalibrationParameterType<ICalibrationParameterIgnoreWarning>("IgnoreWarning");
        public static readonly CalibrationParameterType<ICalibrationParameterValidityPeriod> ValidityPeriod = new CalibrationParameterType<ICalibrationParameterValidityPeriod>("ValidityPeriod");

        protected CalibrationParameterType(string name)
        {
            _name = name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as CalibrationParameterType;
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
    /// A key bound to the type <typeparamref name="TCalibrationParameter"/> it stands for.
    /// </summary>
    public class CalibrationParameterType<TCalibrationParameter> : CalibrationParameterType where TCalibrationParameter : ICalibrationParameter
    {
        public CalibrationParameterType(string name)
            : base(name)
        {
        }
    }
}
