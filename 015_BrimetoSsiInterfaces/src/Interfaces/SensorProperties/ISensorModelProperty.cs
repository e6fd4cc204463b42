namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// The sensor model.
    /// </summary>
    public interface ISensorModelProperty : ISensorProperty
    {
        string Value { get; }
    }
}
