namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Names a parameter of a calibration run.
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
