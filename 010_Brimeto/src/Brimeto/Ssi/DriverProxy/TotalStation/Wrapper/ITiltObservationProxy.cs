/*
 * Wraps a native tilt observation and adds two readings to the total-station observation proxy.
 * Both getters call the native object through this type's own pointer and rethrow any failure the
 * native call recorded. Disposal deletes through this type and then hands off to the base, which
 * holds an upcast copy of the pointer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITiltObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the pointer twice: upcast for the base, and unchanged for this type's own calls.
  /// </summary>
  internal ITiltObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITiltObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITiltObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The delete happens only while the shared ownership flag is set, and the flag is cleared
        // before the call.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITiltObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltObservationProxy) {
      IntPtr otherCPtr = ((ITiltObservationProxy)obj).swigCPtr.Handle;
      equal = (swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Proxies over the same native pointer hash alike; only the low 32 bits of the pointer count.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getTrunnion() {
    double ret = NativeBridge.ITiltObservationProxy_getTrunnion(swigCPtr);
    // The value has already been read, but a pending fault discards it and throws instead.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getSighting() {
    double ret = NativeBridge.ITiltObservationProxy_getSighting(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
