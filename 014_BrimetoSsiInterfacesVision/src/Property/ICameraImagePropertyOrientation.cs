namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Orientation of the camera.
    /// </summary>
    public interface ICameraImagePropertyOrientation : IImagingProperty
    {
        string Orientation { get; }
    }
}
