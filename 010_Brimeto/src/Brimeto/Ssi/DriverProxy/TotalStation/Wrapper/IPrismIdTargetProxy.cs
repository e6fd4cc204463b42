/*
 * Wraps a native ID-capable prism target and extends the advanced target proxy with calls to read,
 * set and query target IDs. Each call passes this class's own handle to the bridge, then throws
 * any exception the dispatcher recorded during that call. The caller therefore sees a native error
 * as a managed exception right after the call that failed. Disposal frees the native object once,
 * then passes down to the advanced and prism target levels.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPrismIdTargetProxy : IPrismAdvancedTargetProxy {
  private HandleRef swigCPtr;

  internal IPrismIdTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.NativeBridge.UpcastPrismIdTarget(cPtr), cMemoryOwn) {
    // HandleRef keeps this proxy reachable for as long as a native call that receives swigCPtr is
    // running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy yields a zero handle, which the bridge receives as a null native pointer.
  /// </summary>
  internal static HandleRef GetCPtr(IPrismIdTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismIdTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.DeletePrismIdTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool ret_val = false;
    IPrismIdTargetProxy items = obj as IPrismIdTargetProxy;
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

	public virtual int getTargetId() { int ret = global::App.Calibration.NativeBridge.PrismIdTargetGetTargetId(swigCPtr); if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();  return ret; }

	public virtual void setTargetId(int targetId) { global::App.Calibration.NativeBridge.PrismIdTargetSetTargetId(swigCPtr,targetId); if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();   }

	/// <summary>
	/// The returned IntVectorTS takes ownership of the native list, so disposing it frees that
	/// memory. It is a separate object from this target.
	/// </summary>
	public virtual IntVectorTS listSupportedTargetIds() { global::Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IntVectorTS ret = new global::Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.IntVectorTS(global::App.Calibration.NativeBridge.PrismIdTargetListSupportedTargetIds(swigCPtr), true); if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();  return ret; }

	public virtual bool isTargetIdSupported(int targetId) { bool ret = global::App.Calibration.NativeBridge.PrismIdTargetIsTargetIdSupported(swigCPtr,targetId); if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();  return ret; }

}

}
