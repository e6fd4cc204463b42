/*
 * Wraps a native prism target that has a size, adding a size getter and setter on top of the
 * IPrismAdvancedTargetProxy chain. The base receives the upcast address, while this class keeps
 * the original pointer for its own native calls. After each native call, a check turns any queued
 * native error into a thrown exception.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IPrismWithSizeTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismWithSizeTargetProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IPrismWithSizeTarget_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IPrismWithSizeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismWithSizeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is inherited. It is cleared before the delete, so this level
          // deletes the native object only once even if Dispose runs again from the finalizer.
          NativeBridge.delete_IPrismWithSizeTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPrismWithSizeTargetProxy) {
      equal = (((IPrismWithSizeTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the address are kept, so 0x100000010 hashes to 16. Proxies that are
    // equal under Equals always share a hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getTargetSize() {
    double ret = NativeBridge.IPrismWithSizeTarget_getTargetSize(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setTargetSize(double targetSize) {
    NativeBridge.IPrismWithSizeTarget_setTargetSize(swigCPtr, targetSize);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
