/*
 * Wraps a native total-station observation in a disposable managed object, with ownership of the
 * native memory fixed at construction. Instance calls read the observation type or make an owned
 * copy. The static getters hand a wrapper's handle to NativeBridge and wrap the returned pointer
 * as a more specific observation view, returning null when that pointer is zero. Every native call
 * is followed by an ExceptionDispatcher check that rethrows any error the native side recorded
 * instead of returning a value.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITSObservationProxy : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; it becomes zero after Dispose, and Equals and
  /// GetHashCode then see that zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose; protected, so derived
  /// wrappers can read and clear it in their own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITSObservationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITSObservationProxy obj) {
    // A null wrapper maps to a zero handle, so the static getters pass zero to the native call
    // instead of failing here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITSObservationProxy() {
    // The finalizer reuses Dispose, so an owning wrapper that was never disposed still frees its
    // native object when collected.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose on one instance. Clearing the flag before the delete and zeroing
    // the handle afterwards make any repeat call do nothing but SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITSObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so an explicit Dispose always keeps the
      // finalizer from running later.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITSObservationProxy)
      equal = (((ITSObservationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the pointer survive the cast, e.g. 0x100000010 gives 16; this keeps
    // hashes consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual TSObservationTypeProxy getObservationType() {
    int ret = NativeBridge.ITSObservationProxy_getObservationType(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The returned integer is cast to the enum as is, with no range check.
    return (TSObservationTypeProxy)ret;
  }

  /// <summary>
  /// The clone wrapper is created with ownership, so disposing it frees the native copy.
  /// </summary>
  public virtual ITSObservationProxy clone() {
    ITSObservationProxy ret = new ITSObservationProxy(NativeBridge.ITSObservationProxy_clone(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IAngleAccuracyObservationProxy getAngleAccuracyObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = NativeBridge.ITSObservationProxy_getAngleAccuracyObservation(ITSObservationProxy.GetCPtr(iObj));
    // The wrapper is made with ownership false, so disposing it only clears its handle and never
    // deletes the native object; a zero pointer yields null instead of a wrapper.
    IAngleAccuracyObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAngleAccuracyObservationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IAngleObservationProxy getAngleObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = NativeBridge.ITSObservationProxy_getAngleObservation(ITSObservationProxy.GetCPtr(iObj));
    IAngleObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAngleObservationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IAnglePrecisionObservationProxy getAnglePrecisionObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = NativeBridge.ITSObservationProxy_getAnglePrecisionObservation(ITSObservationProxy.GetCPtr(iObj));
    IAnglePrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAnglePrecisionObservationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IDistanceAccuracyObservationProxy getDistanceAccuracyObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = NativeBridge.ITSObservationProxy_getDistanceAccuracyObservation(ITSObservationProxy.GetCPtr(iObj));
    IDistanceAccuracyObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistanceAccuracyObservationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IDistanceObservationProxy getDistanceObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = NativeBridge.ITSObservationProxy_getDistanceObservation(ITSObservationProxy.GetCPtr(iObj));
    IDistanceObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistanceObservationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IDistancePrecisionObservationProxy getDistancePrecisionObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = NativeBridge.ITSObservationProxy_getDistancePrecisionObservation(ITSObservationProxy.GetCPtr(iObj));
    IDistancePrecisionObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new IDistancePrecisionObservationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ITiltObservationProxy getTiltObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = NativeBridge.ITSObservationProxy_getTiltObservation(ITSObservationProxy.GetCPtr(iObj));
    ITiltObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltObservationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// As in each getter here, the fault check runs after the wrapper is built, so a recorded error
  /// discards that wrapper and throws instead.
  /// </summary>
  public static ITimeObservationProxy getTimeObservation(ITSObservationProxy iObj) {
    IntPtr cPtr = NativeBridge.ITSObservationProxy_getTimeObservation(ITSObservationProxy.GetCPtr(iObj));
    ITimeObservationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITimeObservationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
