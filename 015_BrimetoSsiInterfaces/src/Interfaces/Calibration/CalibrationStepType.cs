namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Kind of a calibration step.
    /// </summary>
    public enum CalibrationStepType
    {
        Manual,
        Automatic,
        Result
    }
}
