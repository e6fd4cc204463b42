/*
 * Wraps a network name as a Wi-Fi parameter of type SSID; the constructor routes the value through
 * the SSID property, which stores it unchanged.
 */
using System;
using Brimeto.Ssi.DriverCommon.Interfaces.Utilities;
using Brimeto.Ssi.Interfaces.WifiConfiguration;

namespace Brimeto.Ssi.DriverCommon.Interfaces.WifiConfiguration
{
  public class WifiParameterSSID : IWifiParameterSSID
  {
    private string m_ssid;

    public WifiParameterSSID(string ssid)
    {
      SSID = ssid;
    }

    #region IWifiParameter Members

    public WifiParameterType Type
    {
      get { return WifiParameterType.SSID; }
    }

    #endregion

    #region IWifiParameterSSID Members

    public string SSID
    {
      get { return m_ssid; }
      set { m_ssid = value; }
    }

    #endregion
  }
}
