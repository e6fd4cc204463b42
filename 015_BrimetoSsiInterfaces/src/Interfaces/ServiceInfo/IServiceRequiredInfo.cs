namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Whether the sensor needs a service.
    /// </summary>
    public interface IServiceRequiredInfo : IServiceInfo
    {
        bool Value { get; }
    }
}
