/*
 * Holds an encryption type and key as a Wi-Fi parameter, alongside the encryption types it was
 * given as supported. The constructor and the Encryption setter store the type without consulting
 * that list; IsSupported answers that question separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities;
using Brimeto.Ssi.Interfaces.WifiConfiguration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
  public class WifiParameterEncryption : IWifiParameterEncryption
  {
    private readonly IEnumerable<EncryptionType> m_supportedEncryptions;

    private EncryptionType m_encryption;

    private string m_key;

    public WifiParameterEncryption(IEnumerable<EncryptionType> supportedEncryptions, EncryptionType encryption, string key)
    {
      m_supportedEncryptions = supportedEncryptions;
      Encryption = encryption;
      Key = key;
    }

    #region IWifiParameter Members

    public WifiParameterType Type
    {
      get { return WifiParameterType.Encryption; }
    }

    #endregion

    #region IWifiParameterEncryption Members

    /// <summary>
    /// Returns the same sequence the constructor received, not a copy.
    /// </summary>
    public IEnumerable<EncryptionType> ListSupportedEncryptions()
    {
      return m_supportedEncryptions;
    }

    public bool IsSupported(EncryptionType encryption)
    {
      // Enumerates the stored sequence on each call through LINQ Contains.
      return m_supportedEncryptions.Contains(encryption);
    }

    public EncryptionType Encryption
    {
      get { return m_encryption; }
      set { m_encryption = value; }
    }

    public string Key
    {
      get { return m_key; }
      set { m_key = value; }
    }

    #endregion
  }
}
