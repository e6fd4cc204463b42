/*
 * Wraps a native tracking interface so managed code can query supported tracking modes and
 * targets, add and remove listeners for observations and state changes, read the tracking state,
 * and start or stop tracking. Every call passes swigCPtr to NativeBridge and afterwards rethrows
 * any error left pending in NativeBridge.ExceptionDispatcher, so a native failure surfaces as a
 * managed exception from the method that caused it. getSsiTracking hands out non-owning instances,
 * and Dispose deletes the native object only when this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiTrackingProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two pointers are kept: the upcast one goes to ISsiInterfaceProxy for the shared interface
  /// calls, and swigCPtr goes to the tracking-specific entry points.
  /// </summary>
  internal ISsiTrackingProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiTracking_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiTrackingProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTrackingProxy() {
    Dispose();
  }

  public override void Dispose() {
    ISsiTrackingProxy thisObj = this ;
    lock(thisObj) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning proxy deletes the native object; a non-owning one, such as those returned
        // by getSsiTracking, just drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiTracking(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize runs after cleanup so that an explicit Dispose stops the finalizer from
      // repeating it; base.Dispose then handles the base class's own handle.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
  bool r = false;
  
  ISsiTrackingProxy o = obj as ISsiTrackingProxy;
  if (o == null) {
    // we're not a child class 
    r = false; 
  } else {
    r = (swigCPtr.Handle.ToInt64() == o.swigCPtr.Handle.ToInt64()); 
  }
  return r; 
} 
  public override int GetHashCode() {
  // The 64-bit address is truncated to int in an unchecked context, so an address of 0x100000010
  // hashes to 16. Equal addresses give equal hashes, which matches Equals.
  return (int) swigCPtr.Handle.ToInt64(); 
} 
  public virtual TrackingModeVector listSupportedTrackingModes() {
    TrackingModeVector ret = new TrackingModeVector(NativeBridge.ISsiTracking_listSupportedTrackingModes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isTrackingModeSupported(TrackingModeProxy mode) {
    bool ret = NativeBridge.ISsiTracking_isTrackingModeSupported(swigCPtr, (int)mode);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isTargetSupported(ITargetProxy target) {
    bool ret = NativeBridge.ISsiTracking_isTargetSupported(swigCPtr, ITargetProxy.GetHandleRef(target));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This overload also passes a tracking mode as its int value; a null target reaches native code
  /// as a zero handle.
  /// </summary>
  public virtual bool isTargetSupported(ITargetProxy target, TrackingModeProxy speed) {
    bool ret = NativeBridge.ISsiTracking_isTargetSupported__SWIG_0(swigCPtr, ITargetProxy.GetHandleRef(target), (int)speed);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void addTrackingObservationsListener(ITrackingObservationsListenerProxy listener) {
    NativeBridge.ISsiTracking_addTrackingObservationsListener__SWIG_0(swigCPtr, ITrackingObservationsListenerProxy.GetHandle(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeTrackingObservationsListener(ITrackingObservationsListenerProxy listener) {
    NativeBridge.ISsiTracking_removeTrackingObservationsListener__SWIG_0(swigCPtr, ITrackingObservationsListenerProxy.GetHandle(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void addTrackingStateChangedListener(ITrackingStateChangedListenerProxy listener) {
    NativeBridge.ISsiTracking_addTrackingStateChangedListener__SWIG_0(swigCPtr, ITrackingStateChangedListenerProxy.GetHandle(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeTrackingStateChangedListener(ITrackingStateChangedListenerProxy listener) {
    NativeBridge.ISsiTracking_removeTrackingStateChangedListener__SWIG_0(swigCPtr, ITrackingStateChangedListenerProxy.GetHandle(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual TrackingStateProxy getTrackingState() {
    int ret = NativeBridge.ISsiTracking_getTrackingState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The native int is cast without a range check, so a value outside TrackingStateProxy becomes
    // an unnamed enum value rather than an error.
    return (TrackingStateProxy)ret;
  }

  public virtual void startTracking() {
    // This overload sends no mode; startTracking(TrackingModeProxy) passes one as its int value.
    NativeBridge.ISsiTracking_startTracking__SWIG_0(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void startTracking(TrackingModeProxy speed) {
    NativeBridge.ISsiTracking_startTracking__SWIG_1(swigCPtr, (int)speed);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void stopTracking() {
    NativeBridge.ISsiTracking_stopTracking(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiTrackingProxy getSsiTracking(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.getSsiTracking(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer from native code yields null. Otherwise the proxy is created with ownership
    // false, so disposing it never deletes the native object.
    ISsiTrackingProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTrackingProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
