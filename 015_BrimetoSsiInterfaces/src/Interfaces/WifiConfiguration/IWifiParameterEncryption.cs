namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// The Wi-Fi encryption and its key.
    /// </summary>
    public interface IWifiParameterEncryption : IWifiParameter
    {
    }
}
