/*
 * Wraps a native tracking-observation exception object that carries three failure flags along with
 * a message and an error code. An instance can be built from the flags, copied from another proxy,
 * or wrapped around an existing native pointer, and both public constructors own the object they
 * create. Each flag getter reads the native object and rethrows any fault left in
 * NativeBridge.ExceptionDispatcher. Dispose deletes the native object when owned and then runs the
 * base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class InvalidTrackingObservationsExceptionProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SsiExceptionProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after NativeBridge upcasts it, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  internal InvalidTrackingObservationsExceptionProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.InvalidTrackingObservationsExceptionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(InvalidTrackingObservationsExceptionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InvalidTrackingObservationsExceptionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_InvalidTrackingObservationsExceptionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is InvalidTrackingObservationsExceptionProxy))
      return false;
    IntPtr otherCPtr = ((InvalidTrackingObservationsExceptionProxy)obj).swigCPtr.Handle;
    return (swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The flags, message and code all go to NativeBridge in one call. The pending-fault check runs
  /// only after this(...) has wrapped the new pointer with ownership.
  /// </summary>
  public InvalidTrackingObservationsExceptionProxy(bool isTiltOutOfRange, bool isWrongTargetDistance, bool isTargetLostOnMeasurement, string msg, int errorCode) : this(NativeBridge.new_InvalidTrackingObservationsExceptionProxy(isTiltOutOfRange, isWrongTargetDistance, isTargetLostOnMeasurement, msg, errorCode), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public bool isTiltOutOfRange() {
    bool ret = NativeBridge.InvalidTrackingObservationsExceptionProxy_isTiltOutOfRange(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public bool isWrongTargetDistance() {
    bool ret = NativeBridge.InvalidTrackingObservationsExceptionProxy_isWrongTargetDistance(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public bool isTargetLostOnMeasurement() {
    bool ret = NativeBridge.InvalidTrackingObservationsExceptionProxy_isTargetLostOnMeasurement(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// GetHandle turns a null copyMe into a zero handle, so the native copy call receives a null
  /// pointer rather than raising a managed NullReferenceException.
  /// </summary>
  public InvalidTrackingObservationsExceptionProxy(InvalidTrackingObservationsExceptionProxy copyMe) : this(NativeBridge.new_InvalidTrackingObservationsExceptionProxy__SWIG_1(InvalidTrackingObservationsExceptionProxy.GetHandle(copyMe)), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
