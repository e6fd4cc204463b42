namespace Brimeto.Ssi.Connection
{
    public enum BluetoothParameterType
    {
        Address,
        ComPort,
    }
}
