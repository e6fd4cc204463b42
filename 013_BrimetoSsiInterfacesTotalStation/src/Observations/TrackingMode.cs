namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides available tracking modes.
    /// </summary>
    public enum TrackingMode
    {
        /// <summary>
        /// TenHz and TwentyHz name update rates. Check IsSupported before choosing one.
        /// </summary>
        Normal, 
        TenHz, 
        TwentyHz
    }
}
