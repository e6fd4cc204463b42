namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// A piece of service information, such as the runtime.
    /// </summary>
    public interface IServiceInfo
    {
        ServiceInfoType ServiceInfoType { get; }
    }
}
