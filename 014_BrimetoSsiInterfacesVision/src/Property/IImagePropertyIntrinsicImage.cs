namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Part of the sensor the image was taken from, and the image size.
    /// </summary>
    public interface IImagePropertyIntrinsicImage : IImagingProperty
    {
        int ImageWidth { get; }
        int ImageHeight { get; }
        int SourceColumnInPixel { get; }
        int SourceRowInPixel { get; }
        int SourceWidthInPixel { get; }
        int SourceHeightInPixel { get; }
    }
}
