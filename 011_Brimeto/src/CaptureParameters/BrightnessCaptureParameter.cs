using System;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace CaptureParameters
{
  /// <summary>
  /// Brightness capture parameter backed by a driver-proxy capture parameter.
  /// </summary>
  internal class BrightnessCaptureParameter : ICaptureParameterBrightness, IProxyObjectHolder<ICaptureParameterProxy>
  {
    /// <summary>
    /// Holds the generic capture-parameter proxy; the brightness view is fetched from it on each
    /// access.
    /// </summary>
    private readonly Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy _captureParameter;
    /// <summary>
    /// Initializes a new instance of the BrightnessCaptureParameter class.
    /// </summary>
    public BrightnessCaptureParameter(Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy captureParameter)
    {
      _captureParameter = captureParameter;
    }

    /// <summary>
    /// Gets the capture parameter type of the capture parameter. This property is read only.
    /// </summary>
    public CaptureParameterType Type { get { return CaptureParameterType.Brightness; } }

    /// <summary>
    /// The minimum brightness of the capture parameter. This property is read only.
    /// </summary>
    public int MinBrightness { get { return ICaptureParameterProxy.getCaptureParameterBrightness(ProxyObject).getMinBrightness(); } }

    /// <summary>
    /// The maximum brightness of the capture parameter. This property is read only.
    /// </summary>
    public int MaxBrightness { get { return ICaptureParameterProxy.getCaptureParameterBrightness(ProxyObject).getMaxBrightness(); } }

    /// <summary>
    /// The brightness of the capture parameter.
    /// </summary>
    public int Brightness
    {
      get
      {
        // Nothing is cached; each read goes to the driver through a freshly fetched brightness
        // view.
        return ICaptureParameterProxy.getCaptureParameterBrightness(ProxyObject).getBrightness();
      }
      set
      {
        // Passed straight to the driver. No range check against MinBrightness or MaxBrightness is
        // done here.
        ICaptureParameterProxy.getCaptureParameterBrightness(ProxyObject).setBrightness(value);
      }
    }

    public Brimeto.Ssi.DriverProxy.Vision.Wrapper.ICaptureParameterProxy ProxyObject { get { return _captureParameter; } }

    /// <summary>
    /// Empty because every getter already reads live from the proxy.
    /// </summary>
    public void UpdateFromProxy()
    {
    }
  }
}
