/*
 * Exposes a camera's position and rotation relative to the telescope as six read-only values. The
 * constructor hands the driver proxy to the base class, which keeps it for type reporting. It also
 * builds a contract-side object from the proxy's contract property, and each getter reads from
 * that object. UpdateFromProxy is not overridden here, so a call runs only the empty base method.
 */
using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
  internal class CameraRelativeToTelescopeProperty : ImagingPropertyBase, IImagePropertyExtrinsicCameraRelativeToTelescope
  {
    /// <summary>
    /// Built once in the constructor and never replaced; all six getters read from it.
    /// </summary>
    private readonly ExtrinsicCameraRelativeToTelescopeProperty _camProp;
    
    /// <summary>
    /// Initializes a new instance of the CameraRelativeToTelescopeProperty class.
    /// </summary>
    /// <param name="pp">The corresponding driver-proxy IImagePropertyExtrinsicCameraRelativeToTelescopeProxy.</param>
    public CameraRelativeToTelescopeProperty(IImagePropertyExtrinsicCameraRelativeToTelescopeProxy pp)
      : base(pp)
    {
      // getContractProperty is called on the proxy type with the proxy instance, and its result
      // seeds the contract-side wrapper.
      _camProp = new ExtrinsicCameraRelativeToTelescopeProperty(IImagePropertyExtrinsicCameraRelativeToTelescopeProxy.getContractProperty(pp));
    }

    #region IImagePropertyExtrinsicCameraRelativeToTelescope

    public double CameraPositionX
    {
      get
      {
        return _camProp.CameraPositionX;
      }
    }
    public double CameraPositionY
    {
      get
      {
        return _camProp.CameraPositionY;
      }
    }
    public double CameraPositionZ
    {
      get
      {
        return _camProp.CameraPositionZ;
      }
    }
    public double CameraRotationX
    {
      get
      {
        return _camProp.CameraRotationX;
      }
    }
    public double CameraRotationY
    {
      get
      {
        return _camProp.CameraRotationY;
      }
    }
    public double CameraRotationZ
    {
      get
      {
        return _camProp.CameraRotationZ;
      }
    }

    #endregion
  }
}
