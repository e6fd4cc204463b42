/*
 * Wraps a native 360-degree prism target and extends the prism-with-size proxy with target lock
 * mode queries and settings. Lock modes cross into native code as int and are cast back to
 * Prism360DegreeTargetLockModeProxy. Each native call is followed by a check of
 * NativeBridge.ExceptionDispatcher that rethrows any pending fault. Ownership, disposal and
 * address-based equality follow the same pattern as the base proxy.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IPrism360DegreeTargetProxy : IPrismWithSizeTargetProxy {
  private HandleRef swigCPtr;

  internal IPrism360DegreeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IPrism360DegreeTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IPrism360DegreeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrism360DegreeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before base.Dispose runs, so a base Dispose
          // guarded by that flag does not delete the object a second time.
          swigCMemOwn = false;
          NativeBridge.delete_IPrism360DegreeTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is IPrism360DegreeTargetProxy))
      return false;
    IntPtr otherCPtr = ((IPrism360DegreeTargetProxy)obj).swigCPtr.Handle;
    return (swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
  }

  public override int GetHashCode() {
    // Two wrappers over the same native address are equal and hash alike. On a 64-bit process the
    // address is cut to its low 32 bits.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual Prism360DegreeTargetLockModeProxy getTargetLockMode() {
    int ret = NativeBridge.IPrism360DegreeTargetProxy_getTargetLockMode(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (Prism360DegreeTargetLockModeProxy)ret;
  }

  public virtual void setTargetLockMode(Prism360DegreeTargetLockModeProxy targetlockMode) {
    NativeBridge.IPrism360DegreeTargetProxy_setTargetLockMode(swigCPtr, (int)targetlockMode);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual Prism360DegreeTargetLockModeVector listSupportedTargetLockModes() {
    // The returned vector is created as the owner of its native list, so disposing it frees that
    // list.
    Prism360DegreeTargetLockModeVector ret = new Prism360DegreeTargetLockModeVector(NativeBridge.IPrism360DegreeTargetProxy_listSupportedTargetLockModes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isTargetLockModeSupported(Prism360DegreeTargetLockModeProxy targetLockMode) {
    bool ret = NativeBridge.IPrism360DegreeTargetProxy_isTargetLockModeSupported(swigCPtr, (int)targetLockMode);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
