namespace Brimeto.Ssi.Interfaces.StatusLight
{
    /// <summary>
    /// How a status light shines.
    /// </summary>
    public enum StatusLightState
    {
        Off,
        On,
        Slow,
        Fast,
        FastIfLocked,
        OnIfLocked,
        OnIfUnLocked
    }
}
