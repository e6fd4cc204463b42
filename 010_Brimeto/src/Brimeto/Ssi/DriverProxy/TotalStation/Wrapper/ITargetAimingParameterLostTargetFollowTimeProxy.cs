/*
 * Wraps a native target-aiming parameter whose value is a lost-target follow time, read and
 * written as a double, and reports the parameter's type. The constructor hands the upcast pointer
 * to ITargetAimingParameterProxy and keeps the original in swigCPtr for the calls here. Each call
 * rethrows any native error pending in NativeBridge.ExceptionDispatcher.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITargetAimingParameterLostTargetFollowTimeProxy : ITargetAimingParameterProxy {
  private HandleRef swigCPtr;

  internal ITargetAimingParameterLostTargetFollowTimeProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITargetAimingParameterLostTargetFollowTime_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ITargetAimingParameterLostTargetFollowTimeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITargetAimingParameterLostTargetFollowTimeProxy() {
    Dispose();
  }

  public override void Dispose() {
    ITargetAimingParameterLostTargetFollowTimeProxy thisObj = this ;
    lock(thisObj) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITargetAimingParameterLostTargetFollowTime(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs after this class has released its own handle, so the base class can then
      // deal with the upcast handle it holds.
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
  bool r = false;
  
  ITargetAimingParameterLostTargetFollowTimeProxy o = obj as ITargetAimingParameterLostTargetFollowTimeProxy;
  if (o == null) {
    // we're not a child class 
    r = false; 
  } else {
    r = (swigCPtr.Handle.ToInt64() == o.swigCPtr.Handle.ToInt64()); 
  }
  return r; 
} 
  public override int GetHashCode() {
  return (int) swigCPtr.Handle.ToInt64(); 
} 
  public TargetAimingParameterTypeProxy getTargetAimingParameterType() {
    int ret = NativeBridge.ITargetAimingParameterLostTargetFollowTime_getTargetAimingParameterType(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The int from native code is cast to TargetAimingParameterTypeProxy without a range check.
    return (TargetAimingParameterTypeProxy)ret;
  }

  public virtual double getLostTargetFollowTime() {
    double ret = NativeBridge.ITargetAimingParameterLostTargetFollowTime_getLostTargetFollowTime(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setLostTargetFollowTime(double lostTargetFollowTime) {
    // The time is passed as given, with no unit or range checked here, so a rejection by native
    // code appears only as the exception thrown after the call.
    NativeBridge.ITargetAimingParameterLostTargetFollowTime_setLostTargetFollowTime(swigCPtr, lostTargetFollowTime);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
