namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Aperture (focal number) the image was taken with.
    /// </summary>
    public interface IImagePropertyAperture : IImagingProperty
    {
        double FocalNumber { get; }
    }
}
