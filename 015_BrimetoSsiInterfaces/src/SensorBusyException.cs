namespace Brimeto.Ssi
{
    /// <summary>
    /// Thrown when the sensor is still busy with an earlier operation.
    /// </summary>
    public class SensorBusyException : SsiException
    {
        public SensorBusyException(string message)
            : base(message)
        {
        }
    }
}
