namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Reads and sets the sensor's Wi-Fi settings.
    /// </summary>
    public interface ISsiWifiConfiguration : ISsiInterface
    {
    }
}
