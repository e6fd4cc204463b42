namespace Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Modes of the total station's radio.
    /// </summary>
    public enum RadioMode
    {
        Single,
        Base
    }
}
