namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// The serial number.
    /// </summary>
    public interface ISensorSerialNumberProperty : ISensorProperty
    {
        string Value { get; }
    }
}
