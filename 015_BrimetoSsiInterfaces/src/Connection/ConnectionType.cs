namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// How a sensor is reached (order as the native connection types).
    /// </summary>
    public enum ConnectionType
    {
        ConnectionTypeInternalRadio,
        ConnectionTypeInternalUsb,
        ConnectionTypeInternalRadioBase,
        ConnectionTypeInternalBluetoothRadio,
        ConnectionTypeInternalBluetoothSocket,
        ConnectionTypeInternalBluetoothRadioBase,
        ConnectionTypeInternalTcpIp,
        ConnectionTypeInternalSerial,
        ConnectionTypeInternalSerialViaIp,
        ConnectionTypeInternalDeviceServer,
        ConnectionTypeTcpIp,
        ConnectionTypeInternal,
        ConnectionTypeBluetoothRadio,
        ConnectionTypeWifi,
        ConnectionTypeOnbardSerial,
        ConnectionTypeEmpower,
        ConnectionTypeUsb,
        ConnectionTypeBluetoothSocket,
    }
}
