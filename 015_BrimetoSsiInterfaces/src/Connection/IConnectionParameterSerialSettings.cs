namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterSerialSettings : IConnectionParameter
    {
        int Port { get; set; }

        ICommunicator Communicator { get; set; }
    }
}
