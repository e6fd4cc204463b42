namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// The firmware version.
    /// </summary>
    public interface ISensorFirmwareProperty : ISensorProperty
    {
        string Value { get; }
    }
}
