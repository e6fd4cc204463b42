namespace Brimeto.Ssi.Connection
{
    public interface IBluetoothParameterAddress : IBluetoothParameter
    {
        string Address { get; set; }
    }
}
