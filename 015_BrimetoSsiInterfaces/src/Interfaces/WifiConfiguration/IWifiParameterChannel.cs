using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// The Wi-Fi channel.
    /// </summary>
    public interface IWifiParameterChannel : IWifiParameter
    {
        IEnumerable<Channel> ListSupportedChannels();

        bool IsSupported(Channel channel);

        Channel Channel { get; set; }
    }
}
