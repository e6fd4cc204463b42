namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Format of a captured image.
    /// </summary>
    public interface IImageFormat
    {
        ImageFormatType FormatType { get; }
    }
}
