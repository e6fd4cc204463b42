namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Reads the air pressure the sensor measures.
    /// </summary>
    public interface ISsiPressure : ISsiInterface
    {
        /// <summary>Gets the pressure in kPa.</summary>
        double GetPressure();
    }
}
