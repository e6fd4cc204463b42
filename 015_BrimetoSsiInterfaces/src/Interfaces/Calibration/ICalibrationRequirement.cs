namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A requirement a calibration puts on its setup.
    /// </summary>
    public interface ICalibrationRequirement
    {
        CalibrationRequirementType Type { get; }
    }
}
