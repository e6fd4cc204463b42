namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// One Wi-Fi setting.
    /// </summary>
    public interface IWifiParameter
    {
    }
}
