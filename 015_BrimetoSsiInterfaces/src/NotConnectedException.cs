namespace Brimeto.Ssi
{
    /// <summary>
    /// Thrown when a call needs a connected sensor.
    /// </summary>
    public class NotConnectedException : SsiException
    {
        public NotConnectedException()
            : base("Sensor is not connected.")
        {
        }
    }
}
