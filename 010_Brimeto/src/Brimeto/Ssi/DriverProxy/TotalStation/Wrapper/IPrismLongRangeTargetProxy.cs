/*
 * Wraps a native long-range prism target in a managed proxy that has no calls beyond those of the
 * prism target base. It converts the pointer for the base, keeps its own handle and takes part in
 * the shared dispose chain, which frees the native object at most once.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPrismLongRangeTargetProxy : IPrismTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismLongRangeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.NativeBridge.UpcastPrismLongRangeTarget(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IPrismLongRangeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismLongRangeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.DeletePrismLongRangeTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool ret_val = false;
    // The as cast yields null for null or for any object that is not this proxy type or a
    // subclass, so the result is false.
    IPrismLongRangeTargetProxy items = obj as IPrismLongRangeTargetProxy;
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
