namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// What the user does in a manual calibration step.
    /// </summary>
    public enum ManualAction
    {
        AimToTarget,
        None,
        Rotate3D,
        MeasureLoop
    }
}
