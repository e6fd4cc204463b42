/*
 * Wraps the native interface that sets and reads a horizontal angle offset, forwarding both calls
 * through NativeBridge on the pointer in handleRef. After each call a pending native error is
 * taken from NativeBridge.ExceptionDispatcher and thrown. getSsiHorizontalAngleAdjustment builds a
 * non-owning proxy from another interface proxy.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiHorizontalAngleAdjustmentProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef handleRef;

  /// <summary>
  /// The base proxy holds the upcast pointer; this class keeps the original for its own native
  /// calls.
  /// </summary>
  internal ISsiHorizontalAngleAdjustmentProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiHorizontalAngleAdjustment_Upcast(cPtr), cMemoryOwn) {
    handleRef = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiHorizontalAngleAdjustmentProxy proxy) {
    return (proxy == null) ? new HandleRef(null, IntPtr.Zero) : proxy.handleRef;
  }

  ~ISsiHorizontalAngleAdjustmentProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing swigCMemOwn before the delete and zeroing the handle, under the lock, let the
    // finalizer and an explicit Dispose both run without a second delete.
    lock(this) {
      if (handleRef.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.DeleteISsiHorizontalAngleAdjustment(handleRef);
        }
        handleRef = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiHorizontalAngleAdjustmentProxy) {
      equal = (((ISsiHorizontalAngleAdjustmentProxy)obj).handleRef.Handle == handleRef.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)handleRef.Handle.ToInt64();
  }

  public virtual void setHorizontalAngleOffset(double horizontalAngleOffset) {
    // The value goes to native code unchanged; this wrapper does no range check or unit
    // conversion.
    NativeBridge.ISsiHorizontalAngleAdjustment_SetHorizontalAngleOffset(handleRef, horizontalAngleOffset);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual double getHorizontalAngleOffset() {
    double ret = NativeBridge.ISsiHorizontalAngleAdjustment_GetHorizontalAngleOffset(handleRef);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ISsiHorizontalAngleAdjustmentProxy getSsiHorizontalAngleAdjustment(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.GetSsiHorizontalAngleAdjustment(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Null when the interface does not offer angle adjustment; passing false keeps Dispose from
    // deleting the native object.
    ISsiHorizontalAngleAdjustmentProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiHorizontalAngleAdjustmentProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
}

}
