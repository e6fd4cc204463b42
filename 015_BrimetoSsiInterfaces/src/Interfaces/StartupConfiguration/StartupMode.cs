namespace Brimeto.Ssi.Interfaces.StartupConfiguration
{
    /// <summary>
    /// How the sensor starts up.
    /// </summary>
    public enum StartupMode
    {
    }
}
