namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// JPEG quality of the image.
    /// </summary>
    public interface IImagePropertyJpegSettings : IImagingProperty
    {
        double Quality { get; }
    }
}
