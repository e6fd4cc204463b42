namespace Brimeto.Ssi.Connection
{
    public class BluetoothParameterComPort : IBluetoothParameterComPort
    {
        public int Port { get; set; }

        public BluetoothParameterType Type
        {
            get { return BluetoothParameterType.ComPort; }
        }
    }
}
