/*
 * Wraps a native search parameter that carries a target mode, and reads and writes it as a
 * TargetModeProxy value through NativeBridge. After each call it rethrows any exception the bridge
 * has queued. Its Dispose deletes the native object through its own pointer when owned and clears
 * the ownership flag shared with ISearchParameterProxy, then calls base.Dispose, which only resets
 * the base's upcast handle.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISearchParameterTargetModeProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  internal ISearchParameterTargetModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISearchParameterTargetModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(ISearchParameterTargetModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterTargetModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISearchParameterTargetModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchParameterTargetModeProxy)
      equal = (swigCPtr.Handle.ToInt64() == ((ISearchParameterTargetModeProxy)obj).swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual TargetModeProxy getTargetMode() {
    int ret = NativeBridge.ISearchParameterTargetModeProxy_getTargetMode(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The native int is cast without validation, so an unknown value arrives as an unnamed
    // TargetModeProxy.
    return (TargetModeProxy)ret;
  }

  public virtual void setTargetMode(TargetModeProxy targetMode) {
    // The enum is sent as its underlying int value.
    NativeBridge.ISearchParameterTargetModeProxy_setTargetMode(swigCPtr, (int)targetMode);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
