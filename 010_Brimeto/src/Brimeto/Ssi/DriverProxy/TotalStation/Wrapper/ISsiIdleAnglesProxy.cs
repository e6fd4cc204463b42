/*
 * Wraps the native idle-angles interface, which reports spherical angles through a stream and
 * notifies listeners of new angles and of streaming-state changes. Callers register listeners,
 * start streaming, read state or the latest angles, then stop streaming and remove the listeners.
 * Every method calls NativeBridge on the pointer in handleRef and then throws any error pending in
 * NativeBridge.ExceptionDispatcher. getSsiIdleAngles gives a proxy that does not own the native
 * object.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiIdleAnglesProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef handleRef;

  /// <summary>
  /// The base proxy gets the upcast pointer, and cMemoryOwn decides whether this proxy's Dispose
  /// deletes the native object.
  /// </summary>
  internal ISsiIdleAnglesProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiIdleAngles_Upcast(cPtr), cMemoryOwn) {
    handleRef = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiIdleAnglesProxy proxy) {
    // A null proxy becomes a zero handle, so native code sees a null pointer.
    return (proxy == null) ? new HandleRef(null, IntPtr.Zero) : proxy.handleRef;
  }

  ~ISsiIdleAnglesProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock, the cleared ownership flag and the zeroed handle together keep the native delete
    // to a single run across finalizer and Dispose calls.
    lock(this) {
      if (handleRef.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.DeleteISsiIdleAngles(handleRef);
        }
        handleRef = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiIdleAnglesProxy) {
      equal = (((ISsiIdleAnglesProxy)obj).handleRef.Handle == handleRef.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the pointer to its low 32 bits in the default unchecked context; equal handles
    // still hash alike, consistent with Equals.
    return (int)handleRef.Handle.ToInt64();
  }

  public virtual void addIdleAnglesChangedListener(IIdleAnglesChangedListenerProxy listener) {
    // Only the listener's native pointer is passed; the proxy keeps no .NET reference to the
    // listener.
    NativeBridge.ISsiIdleAngles_AddIdleAnglesChangedListener(handleRef, IIdleAnglesChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeIdleAnglesChangedListener(IIdleAnglesChangedListenerProxy listener) {
    NativeBridge.ISsiIdleAngles_RemoveIdleAnglesChangedListener(handleRef, IIdleAnglesChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    // Streaming-state listeners use the common wrapper's getCPtr, not this namespace's GetCPtr.
    NativeBridge.ISsiIdleAngles_AddStreamingStateChangedListener(handleRef, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    NativeBridge.ISsiIdleAngles_RemoveStreamingStateChangedListener(handleRef, Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    // The native integer is cast to the enum without validation, so an unknown value passes
    // through unchanged.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy ret = (Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy)NativeBridge.ISsiIdleAngles_GetStreamingState(handleRef);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getIdleAngles() {
    // The caller owns the returned angles and frees their native memory by disposing them.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(NativeBridge.ISsiIdleAngles_GetIdleAngles(handleRef), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void startStreamingIdleAngles() {
    // Starts the stream; any failure reported by native code is rethrown here.
    NativeBridge.ISsiIdleAngles_StartStreamingIdleAngles(handleRef);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void stopStreamingIdleAngles() {
    NativeBridge.ISsiIdleAngles_StopStreamingIdleAngles(handleRef);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiIdleAnglesProxy getSsiIdleAngles(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.GetSsiIdleAngles(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Null when the interface has no idle-angle support; the proxy does not own the native object.
    ISsiIdleAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiIdleAnglesProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
}

}
