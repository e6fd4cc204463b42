/*
 * Wraps a native direct-reflex target so managed code can switch its laser pointer and read that
 * state back. Each call passes the stored handle to NativeBridge, then rethrows any exception left
 * pending in NativeBridge.ExceptionDispatcher, so a native failure surfaces right after the call.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IDirectReflexTargetProxy : ITargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by the DownCast call, while this class keeps cPtr as given,
  /// so its own calls and inherited ones may use different handles.
  /// </summary>
  internal IDirectReflexTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.DownCastITargetToIDirectReflexTargetType(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IDirectReflexTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDirectReflexTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning proxy deletes; the inherited flag is cleared first, so a repeat Dispose
        // or the base class sees it false and skips a second delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IDirectReflexTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool result = false;
    IDirectReflexTargetProxy tp = obj as IDirectReflexTargetProxy;
    if (tp != null)
      result = (swigCPtr.Handle == tp.swigCPtr.Handle);
    return result;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setLaserPointerActive(bool activeState) {
    NativeBridge.IDirectReflexTargetProxy_setLaserPointerActive(swigCPtr, activeState);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual bool getLaserPointerActive() {
    bool ret = NativeBridge.IDirectReflexTargetProxy_getLaserPointerActive(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
