namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Marks a capture parameter that video streaming accepts.
    /// </summary>
    public interface IVideoCaptureParameter : ICaptureParameter
    {
    }
}
