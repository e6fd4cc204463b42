namespace Brimeto.Ssi.Interfaces.ServiceInfo
{
    /// <summary>
    /// Reads the sensor's service information.
    /// </summary>
    public interface ISsiServiceInfo : ISsiInterface
    {
        bool HasInfo(ServiceInfoType serviceInfoType);

        IServiceInfo GetInfo(ServiceInfoType type);

        TServiceInfo GetInfo<TServiceInfo>(ServiceInfoType<TServiceInfo> serviceInfoType) where TServiceInfo : class, IServiceInfo;

        TServiceInfo GetInfo<TServiceInfo>() where TServiceInfo : class, IServiceInfo;
    }
}
