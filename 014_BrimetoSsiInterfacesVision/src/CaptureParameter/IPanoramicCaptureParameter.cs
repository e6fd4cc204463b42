namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Marks a capture parameter that panorama capture accepts.
    /// </summary>
    public interface IPanoramicCaptureParameter : ICaptureParameter
    {
    }
}
