namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Calibrated angles of the camera.
    /// </summary>
    public interface ICameraImagePropertyCalibration : IImagingProperty
    {
        double HorizontalAngle { get; }
        double VerticalAngle { get; }
    }
}
