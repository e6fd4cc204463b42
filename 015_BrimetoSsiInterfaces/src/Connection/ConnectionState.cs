namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// The connection state of a sensor or a communicator.
    /// </summary>
    public enum ConnectionState
    {
        Disconnected,
        TryingToConnect,
        Connected,
        Disconnecting,
    }
}
