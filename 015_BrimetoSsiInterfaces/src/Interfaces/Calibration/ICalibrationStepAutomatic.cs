namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// A calibration step the sensor does by itself.
    /// </summary>
    public interface ICalibrationStepAutomatic : ICalibrationStep
    {
        AutomaticAction AutomaticAction { get; }
    }
}
