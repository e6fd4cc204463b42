/*
 * Wraps a native advanced prism target in a managed proxy and adds working-mode and target-state
 * calls to the prism target base. The constructor gives the base class an upcast pointer and keeps
 * the original pointer for its own calls, so each level of the hierarchy holds its own handle to
 * one native object. After each bridge call the code checks the exception dispatcher and throws
 * any exception it holds, so a native failure reaches the caller as a managed exception.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPrismAdvancedTargetProxy : IPrismTargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the prism target type, while this class keeps cPtr
  /// unchanged. Both refer to one native object, and the single inherited swigCMemOwn flag tracks
  /// ownership for every level.
  /// </summary>
  internal IPrismAdvancedTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.NativeBridge.UpcastPrismAdvancedTarget(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IPrismAdvancedTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismAdvancedTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so the base Dispose called below sees no
        // ownership and does not free the same object again. A second call finds a zero handle and
        // skips deletion.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.DeletePrismAdvancedTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool ret_val = false;
    IPrismAdvancedTargetProxy items = obj as IPrismAdvancedTargetProxy;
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
    // Keeps only the low 32 bits of the pointer in the default unchecked context, so a handle of
    // 0x100000010 hashes to 16. Equal handles always give equal hashes.
    int hash = (int) swigCPtr.Handle.ToInt64();
    return hash;
  }

	public virtual void setWorkingMode(WorkingModeProxy workingMode) { global::App.Calibration.NativeBridge.PrismAdvancedTargetSetWorkingMode(swigCPtr,(int)workingMode);  if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();   }

	public virtual WorkingModeProxy getWorkingMode() { WorkingModeProxy ret = (WorkingModeProxy)global::App.Calibration.NativeBridge.PrismAdvancedTargetGetWorkingMode(swigCPtr);  if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();  return ret; }

	/// <summary>
	/// The vector is built with ownership set to true, so it frees the native list itself, apart
	/// from this target's lifetime.
	/// </summary>
	public virtual WorkingModeVector listSupportedWorkingModes() { global::Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.WorkingModeVector ret = new global::Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.WorkingModeVector(global::App.Calibration.NativeBridge.PrismAdvancedTargetListSupportedWorkingModes(swigCPtr), true); if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();  return ret; }

	public virtual bool isWorkingModeSupported(WorkingModeProxy workingMode) { bool ret = global::App.Calibration.NativeBridge.PrismAdvancedTargetIsWorkingModeSupported(swigCPtr,(int)workingMode); if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();  return ret; }

	public virtual TargetStateProxy getState() { TargetStateProxy ret = (TargetStateProxy)global::App.Calibration.NativeBridge.PrismAdvancedTargetGetState(swigCPtr); if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();  return ret; }

}

}
