namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// State of a calibration step.
    /// </summary>
    public enum CalibrationState
    {
        CanceledByUser,
        Ready,
        Preparing,
        WaitForUserAction,
        Running,
        Completed,
        /// <summary>A step that ran to its end; the same value as <see cref="Completed"/>.</summary>
        Succeeded = Completed
    }
}
