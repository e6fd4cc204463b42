namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// Bluetooth settings of a connection parameter.
    /// </summary>
    public interface IBluetoothSettings
    {
        IBluetoothParameter BluetoothParameter { get; set; }

        IBluetoothParameterAddress CreateBluetoothParameter(string address);

        IBluetoothParameterComPort CreateBluetoothParameter(int port);
    }
}
