/*
 * Managed proxy over a native angle-precision observation that exposes horizontal and vertical
 * precision as doubles read through NativeBridge. It mirrors the accuracy proxy: separate derived
 * and upcast handles, address-based equality, and a Dispose that zeroes this level's handle before
 * delegating to the base.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAnglePrecisionObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer, while this class keeps the original cPtr for its
  /// own native calls.
  /// </summary>
  internal IAnglePrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IAnglePrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IAnglePrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAnglePrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn comes from the base; it is cleared before the delete so the object is not
        // deleted twice through this path.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IAnglePrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IAnglePrecisionObservationProxy other = obj as IAnglePrecisionObservationProxy;
    if (other == null) return false;
    // Two wrappers are equal when they point at the same native address, regardless of ownership.
    return other.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalAnglePrecision() {
    double ret = NativeBridge.IAnglePrecisionObservationProxy_getHorizontalAnglePrecision(swigCPtr);
    // A pending native exception is thrown here, and the value read before it is discarded.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAnglePrecision() {
    double ret = NativeBridge.IAnglePrecisionObservationProxy_getVerticalAnglePrecision(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
