namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Position and rotation of the telescope relative to the instrument.
    /// </summary>
    public interface IImagePropertyExtrinsicTelescopeRelativeToInstrument : IImagingProperty
    {
        double PositionX { get; }
        double PositionY { get; }
        double PositionZ { get; }
        double RotationX { get; }
        double RotationY { get; }
        double RotationZ { get; }
    }
}
