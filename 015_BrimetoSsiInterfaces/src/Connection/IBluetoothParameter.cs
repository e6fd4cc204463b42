namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Where a Bluetooth device is found: its address or a COM port.
    /// </summary>
    public interface IBluetoothParameter
    {
        BluetoothParameterType Type { get; }
    }
}
