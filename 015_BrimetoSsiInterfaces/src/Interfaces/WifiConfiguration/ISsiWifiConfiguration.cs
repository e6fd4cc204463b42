using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Reads and sets the sensor's Wi-Fi settings.
    /// </summary>
    public interface ISsiWifiConfiguration : ISsiInterface
    {
        IEnumerable<WifiParameterType> ListSupportedWifiParameterTypes();

        bool IsSupported(WifiParameterType wifiParameterType);

        IWifiParameter CreateWifiParameter(WifiParameterType parameterType);

        TWifiParameter CreateWifiParameter<TWifiParameter>(WifiParameterType<TWifiParameter> parameterType) where TWifiParameter : IWifiParameter;

        void SetWifiSettings(WifiSettings settings);

        WifiSettings GetWifiSettings();
    }
}
