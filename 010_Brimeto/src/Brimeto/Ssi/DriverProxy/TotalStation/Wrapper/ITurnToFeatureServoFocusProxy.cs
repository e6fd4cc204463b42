/*
 * Wraps a native turn-to-feature servo-focus object so managed code can read and set its slope
 * distance. Dispose frees this wrapper's native object and then chains to ITurnToFeatureProxy.
 * After each native call, NativeBridge.ExceptionDispatcher is checked so that a native fault is
 * raised as a managed exception.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToFeatureServoFocusProxy : ITurnToFeatureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer after the upcast call, while this field keeps the pointer as passed
  /// in. Each layer therefore calls native code with the address its own functions expect.
  /// </summary>
  internal ITurnToFeatureServoFocusProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITurnToFeatureServoFocusProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToFeatureServoFocusProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureServoFocusProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete. A later call, such as the
          // finalizer's, then skips the delete.
          swigCMemOwn = false;
          NativeBridge.delete_ITurnToFeatureServoFocusProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    if (obj == null)
      return false;
    if (!(obj is ITurnToFeatureServoFocusProxy))
      return false;

    return this.swigCPtr.Handle.ToInt64() == ((ITurnToFeatureServoFocusProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getSlopeDistance() {
    double ret = NativeBridge.ITurnToFeatureServoFocusProxy_getSlopeDistance(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setSlopeDistance(double slopeDistance) {
    NativeBridge.ITurnToFeatureServoFocusProxy_setSlopeDistance(swigCPtr, slopeDistance);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
