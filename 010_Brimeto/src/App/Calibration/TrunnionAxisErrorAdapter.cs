/*
 * Copies the single trunnion axis error angle out of an instrument error proxy, converted to its
 * trunnion-specific proxy, into the base TrunnionAxisError value.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
  internal class TrunnionAxisErrorAdapter : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentErrors.TrunnionAxisError
  {
    public TrunnionAxisErrorAdapter(IInstrumentErrorProxy proxyObject) :
      base(GetProxy(proxyObject).getAngle())
    {
    }

    private static ITrunnionAxisErrorProxy GetProxy(IInstrumentErrorProxy proxyObject)
    {
      return IInstrumentErrorProxy.getTrunnionAxisError(proxyObject);
    }
  }
}
