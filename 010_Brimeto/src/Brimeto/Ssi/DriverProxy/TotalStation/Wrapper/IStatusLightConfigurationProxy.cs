/*
 * Wraps a native status-light configuration: the light's type, the states it supports, its current
 * state and its brightness. Unlike the interface proxies it derives only from IDisposable, so it
 * keeps its own ownership flag and its Dispose calls no base. Each accessor passes swigCPtr to
 * NativeBridge and rethrows any pending native error before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IStatusLightConfigurationProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that subclasses' Dispose overrides can clear it; true means Dispose deletes the
  /// native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal IStatusLightConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IStatusLightConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStatusLightConfigurationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    IStatusLightConfigurationProxy thisObj = this ;
    // Locking on the proxy serialises concurrent Dispose calls. The flag is cleared before the
    // delete, so a repeat call finds nothing to release.
    lock(thisObj) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IStatusLightConfiguration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
  bool r = false;
  
  IStatusLightConfigurationProxy o = obj as IStatusLightConfigurationProxy;
  if (o == null) {
    // we're not a child class 
    r = false; 
  } else {
    // Proxies are equal when they wrap the same native address. After Dispose the handle is zero,
    // so any two disposed proxies compare equal.
    r = (swigCPtr.Handle.ToInt64() == o.swigCPtr.Handle.ToInt64()); 
  }
  return r; 
} 
  public override int GetHashCode() {
  return (int) swigCPtr.Handle.ToInt64(); 
} 
  public virtual StatusLightTypeProxy getLightType() {
    int ret = NativeBridge.IStatusLightConfiguration_getLightType(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The int is cast without a range check, so an unlisted native value still becomes a
    // StatusLightTypeProxy.
    return (StatusLightTypeProxy)ret;
  }

  public virtual StatusLightStateVector listSupportedStatusLightStates() {
    StatusLightStateVector ret = new StatusLightStateVector(NativeBridge.IStatusLightConfiguration_listSupportedStatusLightStates(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(StatusLightStateProxy state) {
    bool ret = NativeBridge.IStatusLightConfiguration_isSupported(swigCPtr, (int)state);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual StatusLightStateProxy getLightState() {
    int ret = NativeBridge.IStatusLightConfiguration_getLightState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (StatusLightStateProxy)ret;
  }

  public virtual void setLightState(StatusLightStateProxy state) {
    NativeBridge.IStatusLightConfiguration_setLightState(swigCPtr, (int)state);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual int getBrightness() {
    int ret = NativeBridge.IStatusLightConfiguration_getBrightness(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setBrightness(int value) {
    // No range is checked here; any rejection by native code surfaces only as the exception thrown
    // on the next line.
    NativeBridge.IStatusLightConfiguration_setBrightness(swigCPtr, value);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
