namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// The installed memory.
    /// </summary>
    public interface ISensorInstalledMemoryProperty : ISensorProperty
    {
        long Value { get; }
    }
}
