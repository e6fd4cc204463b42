using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// The Wi-Fi encryption and its key.
    /// </summary>
    public interface IWifiParameterEncryption : IWifiParameter
    {
        IEnumerable<EncryptionType> ListSupportedEncryptions();

        bool IsSupported(EncryptionType encryption);

        EncryptionType Encryption { get; set; }

        string Key { get; set; }
    }
}
