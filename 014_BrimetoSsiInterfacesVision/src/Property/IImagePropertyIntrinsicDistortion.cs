using LensType = Brimeto.Vce.Geometry.OpticLens.LensType;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Lens distortion: lens type, angular magnification, symmetric and asymmetric terms.
    /// </summary>
    public interface IImagePropertyIntrinsicDistortion : IImagingProperty
    {
        LensType Lens { get; }
        double AngularMagnification { get; }
        double Symmetric2 { get; }
        double Symmetric4 { get; }
        double Symmetric6 { get; }
        double Symmetric8 { get; }
        double AsymmetricRow { get; }
        double AsymmetricCol { get; }
    }
}
