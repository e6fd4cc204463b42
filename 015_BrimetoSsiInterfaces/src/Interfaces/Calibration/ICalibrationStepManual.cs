namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A calibration step the user does.
    /// </summary>
    public interface ICalibrationStepManual : ICalibrationStep
    {
        ManualAction ManualAction { get; }
    }
}
