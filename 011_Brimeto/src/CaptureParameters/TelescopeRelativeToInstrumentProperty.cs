/*
 * Exposes the telescope's position and rotation relative to the instrument as six read-only values
 * taken from a contract-side object built from the driver proxy. The constructor passes the proxy
 * to the base class for type reporting. No UpdateFromProxy override exists here, so a call runs
 * only the empty base method and the inner object gets no refresh call.
 */
using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
  internal class TelescopeRelativeToInstrumentProperty : ImagingPropertyBase, IImagePropertyExtrinsicTelescopeRelativeToInstrument
  {
    /// <summary>
    /// Created once in the constructor; all six getters read from it.
    /// </summary>
    private readonly ExtrinsicTelescopeRelativeToInstrumentProperty _camProp;
    
    /// <summary>
    /// Initializes a new instance of the TelescopeRelativeToInstrumentProperty class.
    /// </summary>
    /// <param name="pp">The corresponding driver-proxy IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy.</param>
    public TelescopeRelativeToInstrumentProperty(IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy pp)
      : base(pp)
    {
      _camProp = new ExtrinsicTelescopeRelativeToInstrumentProperty(IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy.getContractProperty(pp));
    }

    #region IImagePropertyExtrinsicTelescopeRelativeToInstrument

    public double PositionX
    {
      get
      {
        return _camProp.PositionX;
      }
    }
    public double PositionY
    {
      get
      {
        return _camProp.PositionY;
      }
    }
    public double PositionZ
    {
      get
      {
        return _camProp.PositionZ;
      }
    }
    public double RotationX
    {
      get
      {
        return _camProp.RotationX;
      }
    }
    public double RotationY
    {
      get
      {
        return _camProp.RotationY;
      }
    }
    public double RotationZ
    {
      get
      {
        return _camProp.RotationZ;
      }
    }

    #endregion
  }
}
