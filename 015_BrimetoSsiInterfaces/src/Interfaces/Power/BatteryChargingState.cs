namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// Whether a battery is charging.
    /// </summary>
    public enum BatteryChargingState
    {
        Charging,
        NotCharging,
        NotSupported
    }
}
