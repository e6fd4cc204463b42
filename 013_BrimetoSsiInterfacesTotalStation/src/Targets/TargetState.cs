namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Whether the instrument is locked onto the target; Prism is the state a managed advanced prism starts in.
    /// </summary>
    public enum TargetState
    {
        Locked,
        Unlocked,
        Prism
    }
}
