namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Names a Wi-Fi setting.
    /// </summary>
    public class WifiParameterType
    {
        private readonly string _name;

        public static readonly WifiParameterType<IWifiParameterChannel> Channel = new WifiParameterType<IWifiParameterChannel>("Channel");
        public static readonly WifiParameterType<IWifiParameterEncryption> Encryption = new WifiParameterType<IWifiParameterEncryption>("Encryption");
        public static readonly WifiParameterType<IWifiParameterSSID> SSID = new WifiParameterType<IWifiParameterSSID>("SSID");

        protected WifiParameterType(string name)
        {
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// A key bound to the type <typeparamref name="TWifiParameter"/> it stands for.
    /// </summary>
    public class WifiParameterType<TWifiParameter> : WifiParameterType where TWifiParameter : IWifiParameter
    {
        public WifiParameterType(string name)
            : base(name)
        {
        }
    }
}
