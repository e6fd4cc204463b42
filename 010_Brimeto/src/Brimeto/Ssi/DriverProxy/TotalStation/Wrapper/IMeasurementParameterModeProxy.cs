/*
 * Wraps a native measurement parameter that selects a measurement mode. It can list the supported
 * modes, test whether one mode is supported, and get or set the current mode. Mode values cross
 * the native boundary as int and are cast back to MeasurementModeProxy. After each native call, a
 * pending native exception is rethrown.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class IMeasurementParameterModeProxy : IMeasurementParameterProxy {
  private HandleRef swigCPtr;

  internal IMeasurementParameterModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IMeasurementParameterModeProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IMeasurementParameterModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMeasurementParameterModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IMeasurementParameterModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    return ReferenceEquals(this, obj) || (obj as IMeasurementParameterModeProxy != null && swigCPtr.Handle.ToInt64() == ((IMeasurementParameterModeProxy)obj).swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual MeasurementModeVector listSupportedMeasurementModes() {
    // The true argument follows the cMemoryOwn convention of these wrappers, so the returned
    // vector takes ownership of the native list.
    MeasurementModeVector ret = new MeasurementModeVector(NativeBridge.IMeasurementParameterModeProxy_listSupportedMeasurementModes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isMeasurementModeSupported(MeasurementModeProxy measurementMode) {
    // The enum is passed as its underlying int, so the native side sees the numeric value.
    bool ret = NativeBridge.IMeasurementParameterModeProxy_isMeasurementModeSupported(swigCPtr, (int)measurementMode);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual MeasurementModeProxy getMode() {
    // Casting an int to an enum does not fail in C#, so a number with no named
    // MeasurementModeProxy member comes back as an unnamed value.
    MeasurementModeProxy ret = (MeasurementModeProxy)NativeBridge.IMeasurementParameterModeProxy_getMode(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setMode(MeasurementModeProxy measurementMode) {
    // The mode is sent without a managed check; calling isMeasurementModeSupported first is the
    // caller's choice.
    NativeBridge.IMeasurementParameterModeProxy_setMode(swigCPtr, (int)measurementMode);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}
}
