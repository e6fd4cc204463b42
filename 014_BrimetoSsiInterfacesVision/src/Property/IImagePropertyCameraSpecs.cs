namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Pixel size of the camera sensor.
    /// </summary>
    public interface IImagePropertyCameraSpecs : IImagingProperty
    {
        double PixelSize { get; }
    }
}
