namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Marks a capture parameter that still-image capture accepts.
    /// </summary>
    public interface IImageCaptureParameter : ICaptureParameter
    {
    }
}
