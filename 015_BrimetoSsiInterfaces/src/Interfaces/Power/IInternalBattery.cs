namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// The sensor's internal battery.
    /// </summary>
    public interface IInternalBattery : IBattery
    {
    }
}
