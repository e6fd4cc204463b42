namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    /// Represents the state of a panorama motion.
    /// </summary>
    public enum PanoramaStateProxy
    {
        /// <summary>
        /// running state has NOT yet been sent 
        /// </summary>
        Panorama_NotRunning,

        /// <summary>
        /// running state has been sent
        /// </summary>
        Panorama_Running
    }
}
