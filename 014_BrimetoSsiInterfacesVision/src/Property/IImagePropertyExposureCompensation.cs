namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Exposure compensation value of the image.
    /// </summary>
    public interface IImagePropertyExposureCompensation : IImagingProperty
    {
        double ExposureValue { get; }
    }
}
