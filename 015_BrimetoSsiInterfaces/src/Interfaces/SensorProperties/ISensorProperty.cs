namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// A property of the sensor, such as its name or firmware.
    /// </summary>
    public interface ISensorProperty
    {
        SensorPropertyType SensorPropertyType { get; }
    }
}
