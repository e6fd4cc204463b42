namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Reads the temperature the sensor measures.
    /// </summary>
    public interface ISsiTemperature : ISsiInterface
    {
        /// <summary>Gets the temperature in degrees Celsius.</summary>
        double GetTemperature();
    }
}
