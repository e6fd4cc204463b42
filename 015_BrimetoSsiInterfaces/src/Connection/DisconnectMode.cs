namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// How a sensor is disconnected.
    /// </summary>
    public enum DisconnectMode
    {
        Default,
    }
}
