namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Position and rotation of the camera relative to the telescope.
    /// </summary>
    public interface IImagePropertyExtrinsicCameraRelativeToTelescope : IImagingProperty
    {
        double CameraPositionX { get; }
        double CameraPositionY { get; }
        double CameraPositionZ { get; }
        double CameraRotationX { get; }
        double CameraRotationY { get; }
        double CameraRotationZ { get; }
    }
}
