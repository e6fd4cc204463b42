namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// The kind of a connection parameter (order as the native parameter types).
    /// </summary>
    public enum ConnectionParameterType
    {
        BluetoothSocketSettings,
        Pin,
        Puk,
        TcpIpSettings,
        RadioCommonSettings,
        WifiSettings,
        SerialSettings,
        UsbSettings,
        DiagnosticSettings,
        SerialNumber,
        AndroidServiceSettings,
    }
}
