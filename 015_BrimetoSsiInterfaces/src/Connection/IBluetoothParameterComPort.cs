namespace Brimeto.Ssi.Connection
{
    public interface IBluetoothParameterComPort : IBluetoothParameter
    {
        int Port { get; set; }
    }
}
