/*
 * Copies the trunnion and sighting tilt offsets from an instrument error proxy, after converting
 * it to the tilt offset proxy, into the base TiltOffset value.
 */
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

namespace App.Calibration
{
  internal class NativeStatusCodes : Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Corrections.TiltOffset
  {
    public NativeStatusCodes(IInstrumentErrorProxy proxyObject) :
      base(GetProxy(proxyObject).getTrunnion(), GetProxy(proxyObject).getSighting())
    {
    }

    private static ITiltOffsetProxy GetProxy(IInstrumentErrorProxy proxyObject)
    {
      return IInstrumentErrorProxy.getTiltOffset(proxyObject);
    }
  }
}
