namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// The Wi-Fi channel.
    /// </summary>
    public interface IWifiParameterChannel : IWifiParameter
    {
    }
}
