/*
 * Wraps a native distance-precision observation object so managed code can read its slope distance
 * precision through App.Calibration.NativeBridge. The constructor gives the base observation proxy
 * an upcast pointer and keeps the derived pointer for this class's own calls. Dispose deletes the
 * native object only when this wrapper owns it, then chains to the base. After the native call,
 * getSlopeDistancePrecision checks ExceptionDispatcher so that a pending native error is thrown as
 * a managed exception.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDistancePrecisionObservationProxy : ITSObservationProxy {
  /// <summary>
  /// The pointer typed as this derived class; the base holds the upcast one, and the native
  /// functions of this class are passed this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the base receives the same flag.
  /// </summary>
  internal IDistancePrecisionObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(App.Calibration.NativeBridge.IDistancePrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer instead of the
  /// call throwing.
  /// </summary>
  internal static HandleRef GetCPtr(IDistancePrecisionObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDistancePrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the ownership flag before deleting means a second Dispose, explicit or from the
      // finalizer, cannot delete the same native object again.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        App.Calibration.NativeBridge.delete_IDistancePrecisionObservationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool returnValue = false;
    if (obj == null) return returnValue;
    IDistancePrecisionObservationProxy p = obj as IDistancePrecisionObservationProxy;
    if (p == null) return returnValue;
    // Two wrappers are equal when they point at the same native object, even when they are
    // separate managed instances.
    if ((swigCPtr.Handle != null) && (swigCPtr.Handle.Equals(p.swigCPtr.Handle)))
      returnValue = true;
    return returnValue;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getSlopeDistancePrecision() {
    double ret = App.Calibration.NativeBridge.IDistancePrecisionObservationProxy_getSlopeDistancePrecision(swigCPtr);
    if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
