/*
 * Copies the horizontal and vertical angles of an optical collimation error out of an instrument
 * error proxy into the base error value.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
  internal class OpticalCollimationErrorAdapter : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors.OpticalCollimationError
  {
    public OpticalCollimationErrorAdapter(IInstrumentErrorProxy proxyObject) :
      base(GetProxy(proxyObject).getHorizontalAngle(), GetProxy(proxyObject).getVerticalAngle())
    {
    }

    /// <summary>
    /// Static so the base constructor initializer can call it, once per angle.
    /// </summary>
    private static IOpticalCollimationErrorProxy GetProxy(IInstrumentErrorProxy proxyObject)
    {
      return IInstrumentErrorProxy.getOpticalCollimationError(proxyObject);
    }
  }
}
