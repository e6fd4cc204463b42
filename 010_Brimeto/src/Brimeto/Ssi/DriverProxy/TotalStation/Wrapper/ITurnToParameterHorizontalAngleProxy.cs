/*
 * Wraps a native turn-to parameter that holds a single horizontal angle as a double. It reports
 * its parameter type through an override and exposes a getter and setter. It shares the base's
 * ownership flag, and Dispose chains to ITurnToParameterProxy. Each native call is followed by an
 * ExceptionDispatcher check that rethrows pending native faults.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToParameterHorizontalAngleProxy : ITurnToParameterProxy {
  private HandleRef swigCPtr;

  internal ITurnToParameterHorizontalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITurnToParameterHorizontalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToParameterHorizontalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterHorizontalAngleProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITurnToParameterHorizontalAngleProxy(swigCPtr);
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
    if (!(obj is ITurnToParameterHorizontalAngleProxy))
      return false;

    // Equality is by native address, so two wrappers around the same native object are equal. Two
    // disposed wrappers both hold zero and also compare equal.
    return this.swigCPtr.Handle.ToInt64() == ((ITurnToParameterHorizontalAngleProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public override TurnToParameterTypeProxy getTurnToParameterType() {
    int ret = NativeBridge.ITurnToParameterHorizontalAngleProxy_getTurnToParameterType(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (TurnToParameterTypeProxy)ret;
  }

  public virtual double getHorizontalAngle() {
    // If the native call faulted, the pending exception is thrown and the returned value is
    // discarded.
    double ret = NativeBridge.ITurnToParameterHorizontalAngleProxy_getHorizontalAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalAngle(double horizontalAngle) {
    NativeBridge.ITurnToParameterHorizontalAngleProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    // A fault raised by the native setter is rethrown here, so a failed set does not return
    // normally.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
