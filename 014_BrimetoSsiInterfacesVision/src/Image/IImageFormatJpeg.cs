namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// JPEG format with its quality.
    /// </summary>
    public interface IImageFormatJpeg : IImageFormat
    {
        double Quality { get; set; }
    }
}
