namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Overlap between panorama images in percent (0 to 100).
    /// </summary>
    public interface ICaptureParameterPanoramaOverlap : IPanoramicCaptureParameter
    {
        int Overlap { get; set; }
    }
}
