namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Exposure of an image.
    /// </summary>
    public interface IExposure
    {
        ExposureType ExposureType { get; }
    }
}
