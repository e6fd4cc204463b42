namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::App.Calibration;
using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;

/// <summary>
/// Wraps the native status-light interface: the lights, and their configuration read and set as a
/// whole. Native errors are rethrown after each call.
/// </summary>
public class ISsiStatusLightProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiStatusLightProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiStatusLightProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ISsiStatusLightProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiStatusLightProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual StatusLightTypeVector listSupportedStatusLightTypes() {
    StatusLightTypeVector ret = new StatusLightTypeVector(NativeBridge.ISsiStatusLightProxy_listSupportedStatusLightTypes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual IStatusLightConfigurationProxy createStatusLightConfiguration(StatusLightTypeProxy lightType) {
    IntPtr cPtr = NativeBridge.ISsiStatusLightProxy_createStatusLightConfiguration(swigCPtr, (int)lightType);
    IStatusLightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new IStatusLightConfigurationProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual StatusLightConfigurationVector getStatusLightConfiguration() {
    StatusLightConfigurationVector ret = new StatusLightConfigurationVector(NativeBridge.ISsiStatusLightProxy_getStatusLightConfiguration(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setStatusLightConfiguration(StatusLightConfigurationVector configuration) {
    NativeBridge.ISsiStatusLightProxy_setStatusLightConfiguration(swigCPtr, StatusLightConfigurationVector.GetHandleRef(configuration));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiStatusLightProxy getSsiStatusLight(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiStatusLightProxy_getSsiStatusLight(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiStatusLightProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiStatusLightProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
