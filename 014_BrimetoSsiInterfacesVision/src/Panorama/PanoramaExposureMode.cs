namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// How the images of a panorama are exposed.
    /// </summary>
    public enum PanoramaExposureMode
    {
    }
}
