/*
 * Reports the sensor size in pixels, the principal distance and the principal point by reading
 * from a contract-side IntrinsicProperty created from the driver proxy's contract property. Values
 * pass through unchanged, so their units are whatever that object supplies. UpdateFromProxy calls
 * the base no-op and then refreshes the inner object.
 */
using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
  internal class IntrinsicImagingProperty : ImagingPropertyBase, IImagePropertyIntrinsic
  {
    private readonly IntrinsicProperty _intrinsicProperty;
    /// <summary>
    /// Initializes a new instance of the IntrinsicImagingProperty class.
    /// </summary>
    /// <param name="pp">The corresponding driver-proxy IImagePropertyIntrinsicProxy.</param>
    public IntrinsicImagingProperty(IImagePropertyIntrinsicProxy pp)
      : base(pp)
    {
      _intrinsicProperty = new IntrinsicProperty(IImagePropertyIntrinsicProxy.getContractProperty(pp));
    }

    #region IImagePropertyIntrinsic

    public int WidthInPixel { get { return _intrinsicProperty.WidthInPixel; } }
    public int HeightInPixel { get { return _intrinsicProperty.HeightInPixel; } }
    public double PrincipalDistanceInPixel
    {
      get
      {
        return _intrinsicProperty.PrincipalDistanceInPixel;
      }
    }
    public double PrincipalPointColumnInPixel
    {
      get
      {
        return _intrinsicProperty.PrincipalPointColumnInPixel;
      }
    }
    public double PrincipalPointRowInPixel
    {
      get
      {
        return _intrinsicProperty.PrincipalPointRowInPixel;
      }
    }

    #endregion

    public override void UpdateFromProxy()
    {
      base.UpdateFromProxy();
      // This refresh is the only step that reaches the contract object; without this override,
      // UpdateFromProxy would stop at the empty base method.
      _intrinsicProperty.UpdateFromProxy();
    }
  }
}
