namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// Charge state of a battery.
    /// </summary>
    public enum BatteryState
    {
        Unknown,
        Ok,
        Low,
        Critical,
        None
    }
}
