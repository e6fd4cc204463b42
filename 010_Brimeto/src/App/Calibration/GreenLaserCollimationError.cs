/*
 * Copies the horizontal and vertical angles of a green high-power laser collimation error out of
 * an instrument error proxy into the base error value.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
  internal class GreenLaserCollimationError : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors.GreenHighPowerLaserCollimationError
  {
    public GreenLaserCollimationError(IInstrumentErrorProxy proxyObject) :
      base(GetProxy(proxyObject).getHorizontalAngle(), GetProxy(proxyObject).getVerticalAngle())
    {
    }

    /// <summary>
    /// Static so the base constructor initializer can call it before the instance exists.
    /// </summary>
    private static IGreenHighPowerLaserCollimationErrorProxy GetProxy(IInstrumentErrorProxy proxyObject)
    {
      return IInstrumentErrorProxy.getGreenHighPowerLaserCollimationError(proxyObject);
    }
  }
}
