namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Position and rotation of the EDM relative to the telescope.
    /// </summary>
    public interface IImagePropertyExtrinsicEdmRelativeToTelescope : IImagingProperty
    {
        double EdmPositionX { get; }
        double EdmPositionY { get; }
        double EdmPositionZ { get; }
        double EdmRotationX { get; }
        double EdmRotationY { get; }
        double EdmRotationZ { get; }
    }
}
