namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// The sensor name.
    /// </summary>
    public interface ISensorNameProperty : ISensorProperty
    {
        string Value { get; }
    }
}
