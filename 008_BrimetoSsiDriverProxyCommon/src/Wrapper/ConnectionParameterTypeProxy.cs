namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum ConnectionParameterTypeProxy {
  CPT_BluetoothSettings,
  CPT_PinSettings,
  CPT_PukSettings,
  CPT_TCPIPSettings,
  CPT_RadioSettings,
  CPT_WifiSettings,
  CPT_SerialSettings,
  CPT_USBSettings,
  CPT_DiagnosticSettings,
  CPT_SerialNumberSettings
}

}
