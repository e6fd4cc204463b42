/*
 * Wraps a native service-information object in a managed class that either owns or borrows the
 * native pointer. Dispose or the finalizer deletes the native object at most once. Equality
 * compares the raw pointer. The static getters pass a given instance's handle to NativeBridge and
 * wrap any non-zero result in a proxy that does not own its memory. Every bridge call is followed
 * by a check of NativeBridge.ExceptionDispatcher, which rethrows the exception the native side
 * left pending. The public constructor creates a fresh native object and takes ownership of it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IServiceInfoProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that uses the pointer is running,
  /// so the finalizer cannot delete the object mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is protected so that subclass
  /// Dispose overrides can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal IServiceInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the static getters pass a null pointer to native code
  /// instead of throwing NullReferenceException here.
  /// </summary>
  internal static HandleRef GetHandleRef(IServiceInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Delegates to Dispose. Dispose suppresses finalization, so after an explicit Dispose this
  /// finalizer does not run again.
  /// </summary>
  ~IServiceInfoProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before deletion, and the handle is reset to zero even for
  /// borrowed pointers. A second call then does nothing and cannot delete twice. The lock keeps two
  /// concurrent calls from both passing the check.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeBridge.delete_IServiceInfoProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers around the same native pointer are equal even if one owns it and the other
  /// borrows it. All disposed wrappers hold zero, so they also compare equal to each other.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IServiceInfoProxy) {
      IntPtr otherCPtr = ((IServiceInfoProxy)obj).swigCPtr.Handle;
      equal = (otherCPtr.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  /// <summary>
  /// Truncates the pointer to 32 bits: a 64-bit handle of 0x1_0000_0010 hashes to 0x10. Equal
  /// pointers still give equal hashes, which keeps this consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The result is created with cMemoryOwn false, so disposing it never deletes the native object.
  /// A zero pointer gives null. If the call faulted, the wrapper just built is discarded and the
  /// pending exception is thrown instead.
  /// </summary>
  public static INextServiceDateInfoProxy getNextServiceDateInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = NativeBridge.IServiceInfoProxy_getNextServiceDateInfo(IServiceInfoProxy.GetHandleRef(iObj));
    INextServiceDateInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new INextServiceDateInfoProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IRuntimeInfoProxy getRuntimeInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = NativeBridge.IServiceInfoProxy_getRuntimeInfo(IServiceInfoProxy.GetHandleRef(iObj));
    IRuntimeInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IRuntimeInfoProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IRuntimeLeftInfoProxy getRuntimeLeftInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = NativeBridge.IServiceInfoProxy_getRuntimeLeftInfo(IServiceInfoProxy.GetHandleRef(iObj));
    IRuntimeLeftInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IRuntimeLeftInfoProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The IServiceRequiredInfoProxy constructor upcasts the pointer for its base class and keeps the
  /// original pointer for itself.
  /// </summary>
  public static IServiceRequiredInfoProxy getServiceRequiredInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = NativeBridge.IServiceInfoProxy_getServiceRequiredInfo(IServiceInfoProxy.GetHandleRef(iObj));
    IServiceRequiredInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IServiceRequiredInfoProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ILaserNeedsServiceInfoProxy getLaserNeedsServiceInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = NativeBridge.IServiceInfoProxy_getLaserNeedsServiceInfo(IServiceInfoProxy.GetHandleRef(iObj));
    ILaserNeedsServiceInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserNeedsServiceInfoProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ILaserLowPowerRuntimeInfoProxy getLaserLowPowerRuntimeInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = NativeBridge.IServiceInfoProxy_getLaserLowPowerRuntimeInfo(IServiceInfoProxy.GetHandleRef(iObj));
    ILaserLowPowerRuntimeInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserLowPowerRuntimeInfoProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ILaserHighPowerRuntimeInfoProxy getLaserHighPowerRuntimeInfo(IServiceInfoProxy iObj) {
    IntPtr cPtr = NativeBridge.IServiceInfoProxy_getLaserHighPowerRuntimeInfo(IServiceInfoProxy.GetHandleRef(iObj));
    ILaserHighPowerRuntimeInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ILaserHighPowerRuntimeInfoProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Builds a new native object and owns it, so Dispose will delete it. A pending native exception
  /// is rethrown from the constructor.
  /// </summary>
  public IServiceInfoProxy() : this(NativeBridge.new_IServiceInfoProxy(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
