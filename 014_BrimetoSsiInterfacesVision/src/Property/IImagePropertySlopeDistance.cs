namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Slope distance measured with the image.
    /// </summary>
    public interface IImagePropertySlopeDistance : IImagingProperty
    {
        double SlopeDistance { get; }
    }
}
