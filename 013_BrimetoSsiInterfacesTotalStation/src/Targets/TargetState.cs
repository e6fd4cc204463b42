namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Whether the instrument is locked onto the target.
    /// </summary>
    public enum TargetState
    {
        Locked,
        Unlocked
    }
}
