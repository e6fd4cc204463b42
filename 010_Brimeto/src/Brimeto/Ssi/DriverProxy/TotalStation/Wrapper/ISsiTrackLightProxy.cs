/*
 * Wraps a native track-light interface so managed code can list, query and set the track light's
 * state. Each method passes swigCPtr to a NativeBridge entry point, then checks
 * NativeBridge.ExceptionDispatcher and rethrows any pending native error before returning.
 * Instances come from getSsiTrackLight, which derives this interface from a general
 * ISsiInterfaceProxy. Dispose releases the native object only when this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiTrackLightProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer for its own calls, while swigCPtr keeps the original
  /// pointer that the track-light entry points expect.
  /// </summary>
  internal ISsiTrackLightProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiTrackLight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiTrackLightProxy obj) {
    // A null proxy maps to a zero handle, so native code receives a null pointer instead of a
    // managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTrackLightProxy() {
    Dispose();
  }

  public override void Dispose() {
    ISsiTrackLightProxy thisObj = this ;
    // Clearing swigCMemOwn before the delete and zeroing the handle afterwards make a second
    // Dispose, whether from the finalizer or another thread, a no-op rather than a second delete.
    lock(thisObj) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiTrackLight(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
  bool r = false;
  
  ISsiTrackLightProxy o = obj as ISsiTrackLightProxy;
  if (o == null) {
    // we're not a child class 
    r = false; 
  } else {
    // Equality is by native address, so two distinct proxies that wrap the same native object
    // compare equal.
    r = (swigCPtr.Handle.ToInt64() == o.swigCPtr.Handle.ToInt64()); 
  }
  return r; 
} 
  public override int GetHashCode() {
  return (int) swigCPtr.Handle.ToInt64(); 
} 
  public virtual TrackLightStateVector listSupportedTrackLightStates() {
    TrackLightStateVector ret = new TrackLightStateVector(NativeBridge.ISsiTrackLight_listSupportedTrackLightStates(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isTrackLightStateSupported(TrackLightStateProxy state) {
    bool ret = NativeBridge.ISsiTrackLight_isTrackLightStateSupported(swigCPtr, (int)state);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual TrackLightStateProxy getTrackLightState() {
    int ret = NativeBridge.ISsiTrackLight_getTrackLightState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (TrackLightStateProxy)ret;
  }

  public virtual void setTrackLightState(TrackLightStateProxy state) {
    NativeBridge.ISsiTrackLight_setTrackLightState(swigCPtr, (int)state);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiTrackLightProxy getSsiTrackLight(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.getSsiTrackLight(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiTrackLightProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTrackLightProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
