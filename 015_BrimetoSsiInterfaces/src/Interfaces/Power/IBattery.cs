namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// A battery; its level is in percent.
    /// </summary>
    public interface IBattery : IPowerSource
    {
        int Level { get; }

        BatteryState State { get; }

        BatteryChargingState ChargingState { get; }
    }
}
