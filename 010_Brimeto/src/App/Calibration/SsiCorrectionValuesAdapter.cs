/*
 * Serves instrument correction values from a total station. The constructor checks the connection
 * and obtains the correction values proxy. GetError maps the requested error interface to a
 * correction type, asks the proxy for that error and wraps the result in the matching adapter
 * class. Both throw NotConnectedException when the station is not connected.
 */
using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace App.Calibration
{
  internal class SsiCorrectionValuesAdapter : SsiCorrectionValuesBase
  {
    private readonly TotalStationDevice _station;
    private readonly ISsiCorrectionValuesProxy _proxyObject;

    public SsiCorrectionValuesAdapter(TotalStationDevice station, ISsiInterfaceProxy interfaceProxy)
    {
      _station = station;
      if (_station.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      _proxyObject = ISsiCorrectionValuesProxy.getSsiCorrectionValues(interfaceProxy);
    }

    /// <summary>
    /// Matching uses exact type equality, so a derived interface or concrete class falls through to
    /// NotSupportedException. For example, asking for ITrunnionAxisError returns a
    /// TrunnionAxisErrorAdapter, or default when the proxy returns no such error.
    /// </summary>
    public override TInstrumentError GetError<TInstrumentError>()
    {
      IInstrumentErrorProxy proxyObject = null;
      if (_station.ConnectionState != ConnectionState.Connected)
        throw new NotConnectedException();

      if (typeof(TInstrumentError) == typeof(IOpticalCollimationError))
      {
        proxyObject = _proxyObject.getError(CorrectionValueTypeProxy.IT_OpticalCollimation);
        // The cast through Object is needed because C# will not convert a concrete class directly
        // to a generic type parameter.
        return proxyObject != null ? (TInstrumentError)(Object)new OpticalCollimationErrorAdapter(proxyObject) : default(TInstrumentError);
      }

      if (typeof(TInstrumentError) == typeof(ITrackerCollimationError))
      {
        proxyObject = _proxyObject.getError(CorrectionValueTypeProxy.IT_TrackerCollimation);
        return proxyObject != null ? (TInstrumentError)(Object)new TrackerCollimationErrorAdapter(proxyObject) : default(TInstrumentError);
      }

      if (typeof(TInstrumentError) == typeof(IGreenHighPowerLaserCollimationError))
      {
        proxyObject = _proxyObject.getError(CorrectionValueTypeProxy.IT_GreenHighPowerLaserCollimationError);
        return proxyObject != null ? (TInstrumentError)(Object)new GreenLaserCollimationError(proxyObject) : default(TInstrumentError);
      }

      if (typeof(TInstrumentError) == typeof(ITrunnionAxisError))
      {
        proxyObject = _proxyObject.getError(CorrectionValueTypeProxy.IT_TrunnionAxisError);
        return proxyObject != null ? (TInstrumentError)(Object)new TrunnionAxisErrorAdapter(proxyObject) : default(TInstrumentError);
      }

      // Tilt offset is the last supported type; any other request is rejected before the proxy is
      // queried.
      if (typeof(TInstrumentError) != typeof(ITiltOffset))
        throw new NotSupportedException();

      proxyObject = _proxyObject.getError(CorrectionValueTypeProxy.IT_TiltOffset);
      return (proxyObject == null) ? default(TInstrumentError) : (TInstrumentError)(Object)new NativeStatusCodes(proxyObject);

    }
  }
}
