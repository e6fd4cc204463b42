/*
 * Wraps a native finelock prism target and sits between the prism target proxy and the finelock
 * long-range proxy. It adds no device calls. It converts the pointer for its base, holds its own
 * handle and frees the native object when it owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPrismFinelockTargetProxy : IPrismTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismFinelockTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.NativeBridge.UpcastPrismFinelockTarget(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IPrismFinelockTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismFinelockTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means this level was already disposed, so a repeat call from the finalizer
      // or from user code goes straight to the base cleanup.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.DeletePrismFinelockTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool ret_val = false;
    IPrismFinelockTargetProxy items = obj as IPrismFinelockTargetProxy;
    if (items != null) {
      if (this.swigCPtr.Handle == items.swigCPtr.Handle) {
        ret_val = true;
      } else {
        long ph1 = this.swigCPtr.Handle.ToInt64();
        long ph2 = items.swigCPtr.Handle.ToInt64();
        ret_val = ph1 == ph2;
      }
    }
    return ret_val;
  }

  public override int GetHashCode() {
    int hash = (int) swigCPtr.Handle.ToInt64();
    return hash;
  }

}

}
