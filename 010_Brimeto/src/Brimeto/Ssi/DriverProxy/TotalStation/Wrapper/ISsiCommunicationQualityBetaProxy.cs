/*
 * Wraps a native communication-quality interface that derives from ISsiInterfaceProxy. The static
 * getter asks the bridge for this interface on a general ISsiInterfaceProxy. It returns null when
 * the bridge yields a zero pointer, and otherwise a borrowed wrapper. Instance methods forward
 * this object's pointer and their arguments to the bridge, then rethrow any pending native
 * exception. Link-quality listeners are registered and unregistered by native pointer through the
 * add and remove pair.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiCommunicationQualityBetaProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; this class keeps the derived one that its native methods
  /// expect.
  /// </summary>
  internal ISsiCommunicationQualityBetaProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiCommunicationQualityBetaProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiCommunicationQualityBetaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiCommunicationQualityBetaProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this type's native deleter first, then lets the base finish its own cleanup
  /// with ownership already cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeBridge.delete_ISsiCommunicationQualityBetaProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiCommunicationQualityBetaProxy) {
      IntPtr otherCPtr = ((ISsiCommunicationQualityBetaProxy)obj).swigCPtr.Handle;
      equal = (otherCPtr.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The timeout is passed to native code unchanged, without conversion or range checks here.
  /// </summary>
  public virtual void checkCommunicationQuality(double timeout) {
    NativeBridge.ISsiCommunicationQualityBetaProxy_checkCommunicationQuality(swigCPtr, timeout);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Only the listener's native pointer is passed, and this method keeps no managed reference to
  /// the listener object.
  /// </summary>
  public virtual void addLinkQualityListener(ILinkQualityListenerProxy listener) {
    NativeBridge.ISsiCommunicationQualityBetaProxy_addLinkQualityListener(swigCPtr, ILinkQualityListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Takes a listener the same way as addLinkQualityListener, passing its native pointer to the
  /// bridge.
  /// </summary>
  public virtual void removeLinkQualityListener(ILinkQualityListenerProxy listener) {
    NativeBridge.ISsiCommunicationQualityBetaProxy_removeLinkQualityListener(swigCPtr, ILinkQualityListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Returns null when the bridge yields no such interface for iObj. Otherwise the wrapper borrows
  /// the pointer and does not own it.
  /// </summary>
  public static ISsiCommunicationQualityBetaProxy getSsiCommunicationQualityBeta(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiCommunicationQualityBetaProxy_getSsiCommunicationQualityBeta(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiCommunicationQualityBetaProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiCommunicationQualityBetaProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
