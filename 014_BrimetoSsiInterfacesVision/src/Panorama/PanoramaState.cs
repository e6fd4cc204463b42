namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// State of a panorama capture. Values match PanoramaStateProxy.
    /// </summary>
    public enum PanoramaState
    {
        NotRunning,
        Running,
    }
}
