/*
 * Wraps a native multi-track target object so managed code can read and set its check-ID mode and
 * ask which modes it supports. Each method passes the stored native handle to a NativeBridge entry
 * point. It then checks ExceptionDispatcher and rethrows any error the native side recorded, so a
 * faulted call never returns its result. Dispose frees the native object only when this wrapper
 * owns it, then hands disposal on to the base wrapper.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrimetoMultiTrackTargetProxy : IPrismIdTargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast entry point, while this class
  /// keeps the original pointer for its own calls, so each level reaches the native object through
  /// the pointer it was built with.
  /// </summary>
  internal IBrimetoMultiTrackTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IBrimetoMultiTrackTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IBrimetoMultiTrackTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrimetoMultiTrackTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Ownership is cleared before the native delete, so a second Dispose, from user code or the
    // finalizer, finds the flag false and never deletes twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IBrimetoMultiTrackTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrimetoMultiTrackTargetProxy)
      equal = (((IBrimetoMultiTrackTargetProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the handle, e.g. 0x100000010 hashes to 16; wrappers
    // that are equal by handle still share a hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual BrimetoMultiTrackCheckIdModeProxy getCheckIdMode() {
    int ret = NativeBridge.IBrimetoMultiTrackTargetProxy_getCheckIdMode(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The native integer is cast straight to the enum with no check that it names a defined
    // member.
    return (BrimetoMultiTrackCheckIdModeProxy)ret;
  }

  public virtual void setCheckIdMode(BrimetoMultiTrackCheckIdModeProxy idMode) {
    NativeBridge.IBrimetoMultiTrackTargetProxy_setCheckIdMode(swigCPtr, (int)idMode);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual BrimetoMultiTrackCheckIdModeVector listSupportedCheckIdModes() {
    // Passing true makes the returned vector wrapper the owner, so disposing it frees the native
    // vector.
    BrimetoMultiTrackCheckIdModeVector ret = new BrimetoMultiTrackCheckIdModeVector(NativeBridge.IBrimetoMultiTrackTargetProxy_listSupportedCheckIdModes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isCheckIdModeSupported(BrimetoMultiTrackCheckIdModeProxy checkIdMode) {
    bool ret = NativeBridge.IBrimetoMultiTrackTargetProxy_isCheckIdModeSupported(swigCPtr, (int)checkIdMode);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
