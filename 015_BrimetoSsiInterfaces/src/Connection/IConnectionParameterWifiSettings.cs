namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterWifiSettings : IConnectionParameterIPSettings
    {
    }
}
