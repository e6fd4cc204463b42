using System.IO;

namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// A captured image: its data in Format and its size in pixels.
    /// </summary>
    public interface IImageCapture : IImagePropertyCapture
    {
        Stream Stream { get; }
        ImageFormatType Format { get; }
        int Width { get; }
        int Height { get; }
    }
}
