namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterBluetoothSocketSettings : IConnectionParameter, IBluetoothSettings
    {
        string Name { get; }

        ICommunicator Communicator { get; set; }
    }
}
