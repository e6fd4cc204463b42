/*
 * Copies horizontal and vertical collimation angles from an instrument error proxy, converted
 * through getICollimationError, into the collimation error base type.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
  internal class InstrumentCollimationError : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors.CollimationErrorBase
  {
    public InstrumentCollimationError(IInstrumentErrorProxy proxyObject) :
      base(GetProxy(proxyObject).getHorizontalAngle(), GetProxy(proxyObject).getVerticalAngle())
    {
    }

    /// <summary>
    /// Called once per angle, so the conversion runs twice during construction.
    /// </summary>
    private static ICollimationErrorProxy GetProxy(IInstrumentErrorProxy proxyObject)
    {
      return IInstrumentErrorProxy.getICollimationError(proxyObject);
    }
  }
}
