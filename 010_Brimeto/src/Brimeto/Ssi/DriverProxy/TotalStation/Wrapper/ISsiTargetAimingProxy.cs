namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

/// <summary>
/// Wraps the native target-aiming interface: its supported parameter types and reading and
/// writing each parameter.
/// </summary>
public class ISsiTargetAimingProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiTargetAimingProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiTargetAimingProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ISsiTargetAimingProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiTargetAimingProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual TargetAimingParameterTypeVector listSupportedParameterTypes() {
    TargetAimingParameterTypeVector ret = new TargetAimingParameterTypeVector(NativeBridge.ISsiTargetAimingProxy_listSupportedParameterTypes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The parameter is owned by the native interface; the wrapper does not free it.
  /// </summary>
  public virtual ITargetAimingParameterProxy getTargetAimingParameter(TargetAimingParameterTypeProxy parameterType) {
    IntPtr cPtr = NativeBridge.ISsiTargetAimingProxy_getTargetAimingParameter(swigCPtr, (int)parameterType);
    ITargetAimingParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ITargetAimingParameterProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setTargetAimingParameter(ITargetAimingParameterProxy parameter) {
    NativeBridge.ISsiTargetAimingProxy_setTargetAimingParameter(swigCPtr, ITargetAimingParameterProxy.GetHandle(parameter));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiTargetAimingProxy getTargetAiming(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiTargetAimingProxy_getTargetAiming(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiTargetAimingProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTargetAimingProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
