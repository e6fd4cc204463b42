namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// State of an external power supply.
    /// </summary>
    public enum ExternalPowerState
    {
        Critical,
        Ok,
        Unknown
    }
}
