/*
 * Reads and switches the enabled state of a native tilt compensator. getSsiTiltCompensator looks
 * up the general interface wrapper it is given and returns a wrapper that does not own the native
 * object, or null when the lookup yields no pointer. getEnabled and setEnabled go through the
 * stored handle, and each rethrows any exception left pending by the native call.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiTiltCompensatorProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiTiltCompensatorProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiTiltCompensatorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ISsiTiltCompensatorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTiltCompensatorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; the flag is cleared first so no later
        // call deletes it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiTiltCompensatorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ISsiTiltCompensatorProxy other = obj as ISsiTiltCompensatorProxy;
    if (other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool getEnabled() {
    bool ret = NativeBridge.ISsiTiltCompensatorProxy_getEnabled(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setEnabled(bool enabled) {
    // If the native side records a failure, the exception is thrown here after the call returns,
    // not during it.
    NativeBridge.ISsiTiltCompensatorProxy_setEnabled(swigCPtr, enabled);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiTiltCompensatorProxy getSsiTiltCompensator(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiTiltCompensatorProxy_getSsiTiltCompensator(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Created with the ownership flag unset, so disposing the result does not delete the
    // compensator.
    ISsiTiltCompensatorProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTiltCompensatorProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
