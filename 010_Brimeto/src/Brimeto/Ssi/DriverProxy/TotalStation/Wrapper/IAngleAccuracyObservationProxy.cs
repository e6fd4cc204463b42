/*
 * Managed proxy over a native angle-accuracy observation that exposes horizontal and vertical
 * accuracy as doubles read through NativeBridge. The constructor hands an upcast pointer to the
 * ITSObservationProxy base and keeps the derived pointer here, so each level holds its own handle.
 * Dispose zeroes this level's handle, deleting the native object only when owned, and then calls
 * the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAngleAccuracyObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by the upcast call, which can differ from cPtr, so both
  /// pointers are kept.
  /// </summary>
  internal IAngleAccuracyObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IAngleAccuracyObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IAngleAccuracyObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAngleAccuracyObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited and shared with the base; it is cleared here before the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IAngleAccuracyObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IAngleAccuracyObservationProxy other = obj as IAngleAccuracyObservationProxy;
    if (other == null) return false;
    // Equality compares native addresses, so two wrappers over the same native object are equal.
    return other.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int; equal addresses still give equal hashes, which keeps
    // this consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalAngleAccuracy() {
    double ret = NativeBridge.IAngleAccuracyObservationProxy_getHorizontalAngleAccuracy(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAngleAccuracy() {
    double ret = NativeBridge.IAngleAccuracyObservationProxy_getVerticalAngleAccuracy(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
