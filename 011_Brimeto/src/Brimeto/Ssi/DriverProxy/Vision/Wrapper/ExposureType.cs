namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    /// One of 'enum ExposureType'
    /// </summary>
    public enum ExposureTypeProxy
    {
        /// <summary>
        /// Automatic exposure parameters calculation.
        /// </summary>
        ET_Automatic,

        /// <summary>
        /// Manual exposure settings.
        /// </summary>
        ET_Manual
    }
}
