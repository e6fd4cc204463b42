namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Resolution of a panorama.
    /// </summary>
    public enum PanoramaResolution
    {
    }
}
