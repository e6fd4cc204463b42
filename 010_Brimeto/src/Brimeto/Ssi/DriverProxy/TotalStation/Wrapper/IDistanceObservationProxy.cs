/*
 * Wraps a native distance observation and returns its slope distance, rethrowing any exception the
 * native side left pending after the call. Disposal deletes this level's native object only when
 * owned, then calls the ITSObservationProxy base.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IDistanceObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IDistanceObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.DownCastITSObservationToIDistanceObservationType(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IDistanceObservationProxy obj) {
    // A null proxy maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDistanceObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IDistanceObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize runs whether or not a handle was held, so a disposed proxy is not
      // finalized later; repeat calls find a zero handle and skip this class's delete.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool result = false;
    IDistanceObservationProxy tp = obj as IDistanceObservationProxy;
    if (tp != null)
      result = (swigCPtr.Handle == tp.swigCPtr.Handle);
    return result;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getSlopeDistance() {
    double ret = NativeBridge.IDistanceObservationProxy_getSlopeDistance(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
