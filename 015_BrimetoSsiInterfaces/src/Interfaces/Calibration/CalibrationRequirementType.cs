namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Names a requirement a calibration puts on its setup. Two keys are equal when their names are.
    /// </summary>
    public class CalibrationRequirementType
    {
        private readonly string _name;

        protected CalibrationRequirementType(string name)
        {
            _name = name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as CalibrationRequirementType;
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
    /// A key bound to the type <typeparamref name="TCalibrationRequirement"/> it stands for.
    /// </summary>
    public class CalibrationRequirementType<TCalibrationRequirement> : CalibrationRequirementType where TCalibrationRequirement : ICalibrationRequirement
    {
        public CalibrationRequirementType(string name)
            : base(name)
        {
        }
    }
}
