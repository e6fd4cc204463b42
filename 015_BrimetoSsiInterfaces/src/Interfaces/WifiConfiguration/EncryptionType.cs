namespace Brimeto.Ssi.Interfaces.WifiConfiguration
{
    /// <summary>
    /// Encryption of a Wi-Fi network.
    /// </summary>
    public enum EncryptionType
    {
    }
}
