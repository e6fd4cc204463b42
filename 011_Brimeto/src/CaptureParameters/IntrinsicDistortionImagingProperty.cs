/*
 * Reports a lens's distortion model: the lens type, the angular magnification, four symmetric
 * coefficients and two asymmetric terms. Each value is read from a contract-side
 * IntrinsicDistortionProperty built from the driver proxy in the constructor, and the proxy itself
 * goes to the base class for type reporting. UpdateFromProxy refreshes the inner object after the
 * base call; the getters themselves make no refresh call.
 */
using Brimeto.Contracts.SpatialImaging;
using LensType = Brimeto.Vce.Geometry.OpticLens.LensType;
using Brimeto.ContractsProxy.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
  internal class IntrinsicDistortionImagingProperty : ImagingPropertyBase, IImagePropertyIntrinsicDistortion
  {
    private readonly IntrinsicDistortionProperty _intrinsicDistortionProperty;
    /// <summary>
    /// Initializes a new instance of the IntrinsicDistortionImagingProperty class.
    /// </summary>
    /// <param name="pp">The corresponding driver-proxy IImagePropertyIntrinsicDistortionProxy.</param>
    public IntrinsicDistortionImagingProperty(IImagePropertyIntrinsicDistortionProxy pp)
      : base(pp)
    {
      _intrinsicDistortionProperty = new IntrinsicDistortionProperty(IImagePropertyIntrinsicDistortionProxy.getContractProperty(pp));
    }

    #region IImagePropertyIntrinsicDistortion

    /// <summary>
    /// LensType here is the alias to the geometry library's OpticLens.LensType declared at the top
    /// of the file, so callers receive that type directly.
    /// </summary>
    public LensType Lens { get { return _intrinsicDistortionProperty.Lens; } }
    public double AngularMagnification { get { return _intrinsicDistortionProperty.AngularMagnification; } }
    public double Symmetric2 { get { return _intrinsicDistortionProperty.Symmetric2; } }
    public double Symmetric4 { get { return _intrinsicDistortionProperty.Symmetric4; } }
    public double Symmetric6 { get { return _intrinsicDistortionProperty.Symmetric6; } }
    public double Symmetric8 { get { return _intrinsicDistortionProperty.Symmetric8; } }
    public double AsymmetricRow { get { return _intrinsicDistortionProperty.AsymmetricRow; } }
    public double AsymmetricCol { get { return _intrinsicDistortionProperty.AsymmetricCol; } }

    #endregion

    public override void UpdateFromProxy()
    {
      base.UpdateFromProxy();
      _intrinsicDistortionProperty.UpdateFromProxy();
    }
  }
}
