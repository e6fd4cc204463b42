/*
 * Wraps a native target-changed event that is built from an ITargetProxy and reached through
 * NativeBridge. The handle in swigCPtr is used for identity, for reading the target back and for
 * disposal. Each native call is followed by a pending-exception check on ExceptionDispatcher.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class TargetChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TargetChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(TargetChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TargetChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The zero-handle test under the lock lets Dispose run more than once, including from the
      // finalizer, without a second delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_TargetChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TargetChangedEventProxy) {
      TargetChangedEventProxy p = (TargetChangedEventProxy)obj;
      // Equality means the same native pointer, so two wrappers around one native event compare
      // equal. Disposed instances all hold zero, so they compare equal to each other.
      equal = (p.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // The hash comes from the pointer truncated to int, which agrees with Equals because both use
    // only the handle.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public TargetChangedEventProxy(ITargetProxy target) : this(NativeBridge.new_TargetChangedEventProxy(ITargetProxy.GetHandleRef(target)), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public ITargetProxy getTarget() {
    // Ownership is passed as false, so disposing the returned ITargetProxy does not delete the
    // native target.
    ITargetProxy ret = new ITargetProxy(NativeBridge.TargetChangedEventProxy_getTarget(swigCPtr), false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
