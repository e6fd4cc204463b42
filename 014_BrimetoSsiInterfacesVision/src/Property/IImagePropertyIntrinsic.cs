namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Intrinsic (planar) camera model in pixels.
    /// </summary>
    public interface IImagePropertyIntrinsic : IImagingProperty
    {
        int WidthInPixel { get; }
        int HeightInPixel { get; }
        double PrincipalDistanceInPixel { get; }
        double PrincipalPointColumnInPixel { get; }
        double PrincipalPointRowInPixel { get; }
    }
}
