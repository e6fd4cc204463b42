namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// What an automatic calibration step does.
    /// </summary>
    public enum AutomaticAction
    {
        AimToTarget,
        CalibrateTilt,
        Measure,
        None,
        Initiate
    }
}
