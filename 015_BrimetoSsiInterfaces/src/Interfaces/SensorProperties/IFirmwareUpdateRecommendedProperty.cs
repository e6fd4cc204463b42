namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Whether a firmware update is recommended.
    /// </summary>
    public interface IFirmwareUpdateRecommendedProperty : ISensorProperty
    {
        bool Value { get; }
    }
}
