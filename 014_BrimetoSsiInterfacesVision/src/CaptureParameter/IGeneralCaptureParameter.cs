namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Marks a capture parameter that image, panorama and video capture all accept.
    /// </summary>
    public interface IGeneralCaptureParameter : IImageCaptureParameter, IPanoramicCaptureParameter, IVideoCaptureParameter
    {
    }
}
