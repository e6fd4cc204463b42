namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterIPSettings : IConnectionParameter
    {
        string Host { get; set; }

        int Port { get; set; }

        ICommunicator Communicator { get; set; }
    }
}
