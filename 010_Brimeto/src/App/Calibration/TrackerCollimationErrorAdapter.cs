/*
 * Copies the horizontal and vertical angles of a tracker collimation error out of an instrument
 * error proxy into the base error value.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
  internal class TrackerCollimationErrorAdapter : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors.TrackerCollimationError
  {
    public TrackerCollimationErrorAdapter(IInstrumentErrorProxy proxyObject) :
      base(GetProxy(proxyObject).getHorizontalAngle(), GetProxy(proxyObject).getVerticalAngle())
    {
    }

    /// <summary>
    /// Static so the base constructor initializer can call it, once per angle.
    /// </summary>
    private static ITrackerCollimationErrorProxy GetProxy(IInstrumentErrorProxy proxyObject)
    {
      return IInstrumentErrorProxy.getTrackerCollimationError(proxyObject);
    }
  }
}
