namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// The Wi-Fi network name.
    /// </summary>
    public interface IWifiParameterSSID : IWifiParameter
    {
    }
}
