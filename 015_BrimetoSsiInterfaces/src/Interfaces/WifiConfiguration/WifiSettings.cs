namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// The Wi-Fi settings of the sensor.
    /// </summary>
    public class WifiSettings
    {
    }
}
