/*
 * Wraps a native turn-to parameter that carries a pair of spherical angles. It reports its
 * parameter type and lets managed code get and set the angles as SphericalAnglesProxy objects.
 * Every native call is followed by an ExceptionDispatcher check that rethrows native faults.
 * Dispose frees this layer's native object and then defers to ITurnToParameterProxy.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToParameterAngleProxy : ITurnToParameterProxy {
  private HandleRef swigCPtr;

  internal ITurnToParameterAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITurnToParameterAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToParameterAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITurnToParameterAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    if (obj == null)
      return false;
    if (!(obj is ITurnToParameterAngleProxy))
      return false;

    return this.swigCPtr.Handle.ToInt64() == ((ITurnToParameterAngleProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public override TurnToParameterTypeProxy getTurnToParameterType() {
    // The native result arrives as an int and is cast straight to TurnToParameterTypeProxy. A C#
    // enum cast does not check the value against the enum's members.
    int ret = NativeBridge.ITurnToParameterAngleProxy_getTurnToParameterType(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (TurnToParameterTypeProxy)ret;
  }

  public virtual global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getAngles() {
    // The wrapper is built with ownership true, so the returned SphericalAnglesProxy deletes its
    // native object when it is disposed or finalized. Because it is created before the fault
    // check, a faulted call drops it without Dispose and leaves it to its finalizer.
    global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(NativeBridge.ITurnToParameterAngleProxy_getAngles(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setAngles(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy angles) {
    NativeBridge.ITurnToParameterAngleProxy_setAngles(swigCPtr, global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy.getCPtr(angles));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
