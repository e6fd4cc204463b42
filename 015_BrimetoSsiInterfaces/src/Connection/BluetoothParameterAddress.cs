namespace Brimeto.Ssi.Connection
{
    public class BluetoothParameterAddress : IBluetoothParameterAddress
    {
        public string Address { get; set; }

        public BluetoothParameterType Type
        {
            get { return BluetoothParameterType.Address; }
        }
    }
}
