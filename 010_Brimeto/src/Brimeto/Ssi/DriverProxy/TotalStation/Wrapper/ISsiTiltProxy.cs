/*
 * Gives managed code the tilt readings of a native instrument interface. The flow is: obtain a
 * non-owning wrapper through getSsiTilt, register tilt-state, tilt-value and streaming-state
 * listeners, check which tilt states are supported, and either poll getTilt or call
 * startStreamingTiltValues and later stopStreamingTiltValues. Each add has a matching remove that
 * takes the same listener wrapper. Each method calls through the stored handle and then rethrows
 * any exception left pending in NativeBridge.ExceptionDispatcher.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiTiltProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Address of this object as this type; the base receives the upcast address from the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  internal ISsiTiltProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiTiltProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ISsiTiltProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTiltProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is given up before the delete, so repeated disposal or the finalizer never
        // frees the object twice; the handle is zeroed either way.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiTiltProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ISsiTiltProxy other = obj as ISsiTiltProxy;
    if (other == null) return false;
    // Equality compares native addresses, so separate wrappers of one object are equal.
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits, so 0x200000005 hashes to 5; addresses that are equal still
    // hash equally.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addTiltStateChangedListener(ITiltStateChangedListenerProxy listener) {
    // The tilt listener types are converted with GetCPtr, while the streaming listener uses the
    // common getCPtr helper.
    NativeBridge.ISsiTiltProxy_addTiltStateChangedListener(swigCPtr, ITiltStateChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeTiltStateChangedListener(ITiltStateChangedListenerProxy listener) {
    // Pass the same listener wrapper that was added, so the native side receives the same pointer
    // to remove.
    NativeBridge.ISsiTiltProxy_removeTiltStateChangedListener(swigCPtr, ITiltStateChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void addTiltChangedListener(ITiltChangedListenerProxy listener) {
    NativeBridge.ISsiTiltProxy_addTiltChangedListener(swigCPtr, ITiltChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeTiltChangedListener(ITiltChangedListenerProxy listener) {
    NativeBridge.ISsiTiltProxy_removeTiltChangedListener(swigCPtr, ITiltChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void addStreamingStateChangedListener(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    NativeBridge.ISsiTiltProxy_addStreamingStateChangedListener(swigCPtr, global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeStreamingStateChangedListener(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    NativeBridge.ISsiTiltProxy_removeStreamingStateChangedListener(swigCPtr, global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual global::Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    // The native integer is cast straight to StreamingStateProxy; no range check is made on the
    // value.
    global::Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy ret = (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy)NativeBridge.ISsiTiltProxy_getStreamingState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual TiltStateVector listSupportedTiltStates() {
    // The vector is created with the ownership flag set, so its wrapper is responsible for the
    // native list.
    TiltStateVector ret = new TiltStateVector(NativeBridge.ISsiTiltProxy_listSupportedTiltStates(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isTiltStateSupported(TiltStateProxy tiltState) {
    // The enum travels to the native side as its integer value.
    bool ret = NativeBridge.ISsiTiltProxy_isTiltStateSupported(swigCPtr, (int)tiltState);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual LevelTiltProxy getTilt() {
    // There is no zero check and no ownership, so the returned reading is never null and its
    // wrapper is not the owner.
    LevelTiltProxy ret = new LevelTiltProxy(NativeBridge.ISsiTiltProxy_getTilt(swigCPtr), false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void startStreamingTiltValues() {
    // Streaming is started and stopped only by these two calls; getStreamingState reports the
    // current state.
    NativeBridge.ISsiTiltProxy_startStreamingTiltValues(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void stopStreamingTiltValues() {
    NativeBridge.ISsiTiltProxy_stopStreamingTiltValues(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiTiltProxy getSsiTilt(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiTiltProxy_getSsiTilt(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Returns null when the native lookup yields zero; otherwise the wrapper does not own the
    // interface it points to.
    ISsiTiltProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTiltProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
