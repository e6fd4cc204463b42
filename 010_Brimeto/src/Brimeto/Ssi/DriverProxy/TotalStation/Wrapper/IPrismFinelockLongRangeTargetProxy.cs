/*
 * Wraps a native finelock long-range prism target in a managed proxy that adds no calls of its
 * own. It only manages the native object's lifetime and identity. Its handle sits beside the
 * finelock base's handle, and disposal runs from this class down through each base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPrismFinelockLongRangeTargetProxy : IPrismFinelockTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismFinelockLongRangeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.NativeBridge.UpcastPrismFinelockLongRangeTarget(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IPrismFinelockLongRangeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismFinelockLongRangeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.DeletePrismFinelockLongRangeTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Only a proxy of this class or a subclass can match. Two proxies are equal when they wrap the
  /// same native address, and that includes two disposed proxies whose handles are both zero.
  /// </summary>
  public override bool Equals(object obj) {
    bool ret_val = false;
    IPrismFinelockLongRangeTargetProxy items = obj as IPrismFinelockLongRangeTargetProxy;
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
