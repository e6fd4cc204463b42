namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Names a requirement a calibration puts on its setup.
    /// </summary>
    public class CalibrationRequirementType
    {
        private readonly string _name;

        protected CalibrationRequirementType(string name)
        {
            _name = name;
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
