/*
 * Wraps a native search-observations event that is built from one observation container and can
 * hand that container back. Creation and the getter each check NativeBridge.ExceptionDispatcher
 * and throw any pending error. Dispose deletes the native event only if this wrapper owns it, then
 * zeroes the handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class SearchObservationsEventProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SearchObservationsEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(SearchObservationsEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SearchObservationsEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag is cleared first, so the finalizer cannot delete the native event a
          // second time.
          NativeBridge.delete_SearchObservationsEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SearchObservationsEventProxy)
      equal = (((SearchObservationsEventProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The observation reaches native code as a handle from TSObservationContainerProxy.GetHandle.
  /// The new wrapper owns the event that the call creates.
  /// </summary>
  public SearchObservationsEventProxy(TSObservationContainerProxy observation) : this(NativeBridge.new_SearchObservationsEventProxy(TSObservationContainerProxy.GetHandle(observation)), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public TSObservationContainerProxy getObservation() {
    // The result is wrapped with ownership false, so disposing it frees no native memory. Each
    // call builds a fresh wrapper.
    TSObservationContainerProxy ret = new TSObservationContainerProxy(NativeBridge.SearchObservationsEventProxy_getObservation(swigCPtr), false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
