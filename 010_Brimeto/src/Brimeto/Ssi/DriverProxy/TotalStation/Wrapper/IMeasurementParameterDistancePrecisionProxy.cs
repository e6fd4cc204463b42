/*
 * Wraps a native measurement parameter that holds a distance standard deviation. It exposes a
 * setter, a getter and the minimum and maximum limits, and every one of them reads or writes the
 * native object directly. Each call then checks the bridge for a pending native exception and
 * rethrows it. The wrapper owns its native object only when built with cMemoryOwn true, and it
 * shares the inherited ownership flag with IMeasurementParameterProxy during disposal.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IMeasurementParameterDistancePrecisionProxy : IMeasurementParameterProxy {
  private HandleRef swigCPtr;

  internal IMeasurementParameterDistancePrecisionProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IMeasurementParameterDistancePrecisionProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IMeasurementParameterDistancePrecisionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterDistancePrecisionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Clearing swigCMemOwn above means this delete happens at most once for each wrapper.
          NativeBridge.delete_IMeasurementParameterDistancePrecisionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    return ReferenceEquals(this, obj) || (obj as IMeasurementParameterDistancePrecisionProxy != null && swigCPtr.Handle.ToInt64() == ((IMeasurementParameterDistancePrecisionProxy)obj).swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setStandardDeviation(double standardDeviation) {
    // The value is passed to native code unchanged; any range check against the limits below
    // happens on the native side, if anywhere.
    NativeBridge.IMeasurementParameterDistancePrecisionProxy_setStandardDeviation(swigCPtr, standardDeviation);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual double getStandardDeviation() {
    // Returns whatever the native object currently holds, so it reflects a prior
    // setStandardDeviation only if native code stored it.
    double ret = NativeBridge.IMeasurementParameterDistancePrecisionProxy_getStandardDeviation(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getStandardDeviationMinLimit() {
    // The lower bound is queried from native code on each call rather than kept on the managed
    // side.
    double ret = NativeBridge.IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMinLimit(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getStandardDeviationMaxLimit() {
    // The upper bound is also queried each time, so callers that want to validate input can
    // compare against both limits before calling the setter.
    double ret = NativeBridge.IMeasurementParameterDistancePrecisionProxy_getStandardDeviationMaxLimit(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}
}
