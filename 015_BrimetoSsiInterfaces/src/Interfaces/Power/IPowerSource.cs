namespace Brimeto.Ssi.Interfaces.Power
{
    /// <summary>
    /// A source of power of the sensor.
    /// </summary>
    public interface IPowerSource
    {
        string Name { get; }
    }
}
