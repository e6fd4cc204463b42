/*
 * Wraps a native targets interface so managed code can list and test supported target types,
 * create a target, read or set the current one, and register target-change listeners. Instances
 * come from getSsiTargets, which looks up a general interface handle and returns a non-owning
 * wrapper, or null. Each call passes the stored native handle, then rethrows any exception that
 * NativeBridge.ExceptionDispatcher holds as pending before it returns.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiTargetsProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native address of this object as this type, while the base keeps the upcast address; Dispose
  /// zeroes it.
  /// </summary>
  private HandleRef swigCPtr;

  internal ISsiTargetsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiTargetsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ISsiTargetsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTargetsProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before the native delete, so a second Dispose, or the
    // finalizer after an explicit Dispose, cannot delete the same object twice; non-owning
    // wrappers only drop their handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiTargetsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ISsiTargetsProxy other = obj as ISsiTargetsProxy;
    if (other == null) return false;
    // Two separate managed wrappers around one native object compare equal.
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Keeps the low 32 bits of the address: 0x100000010 hashes to 16, and equal addresses still
    // give equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addTargetChangedListener(ITargetChangedListenerProxy listener) {
    NativeBridge.ISsiTargetsProxy_addTargetChangedListener(swigCPtr, ITargetChangedListenerProxy.GetHandle(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeTargetChangedListener(ITargetChangedListenerProxy listener) {
    NativeBridge.ISsiTargetsProxy_removeTargetChangedListener(swigCPtr, ITargetChangedListenerProxy.GetHandle(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual TargetTypeVector listSupportedTargetTypes() {
    TargetTypeVector ret = new TargetTypeVector(NativeBridge.ISsiTargetsProxy_listSupportedTargetTypes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isTargetSupported(TargetTypeProxy targetType) {
    bool ret = NativeBridge.ISsiTargetsProxy_isTargetSupported(swigCPtr, (int)targetType);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual ITargetProxy createTarget(TargetTypeProxy targetType) {
    IntPtr cPtr = NativeBridge.ISsiTargetsProxy_createTarget(swigCPtr, (int)targetType);
    // A zero pointer gives null; otherwise the wrapper is created with the ownership flag set.
    ITargetProxy ret = (cPtr == IntPtr.Zero) ? null : new ITargetProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual ITargetProxy getCurrentTarget() {
    // Unlike createTarget, there is no zero check and the wrapper is not marked as owner, so the
    // result is never null.
    ITargetProxy ret = new ITargetProxy(NativeBridge.ISsiTargetsProxy_getCurrentTarget(swigCPtr), false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setTarget(ITargetProxy target) {
    NativeBridge.ISsiTargetsProxy_setTarget(swigCPtr, ITargetProxy.GetHandleRef(target));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiTargetsProxy getSsiTargets(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiTargetsProxy_getSsiTargets(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // The wrapper does not own the object, so disposing it leaves the interface passed in
    // untouched.
    ISsiTargetsProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTargetsProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
