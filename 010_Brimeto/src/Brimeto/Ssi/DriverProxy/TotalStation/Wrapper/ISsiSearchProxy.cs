/*
 * Wraps a native search interface so managed code can configure, start, cancel and observe a
 * search. A caller gets an instance from getSsiSearch and can query which parameter types and
 * targets are supported. It then builds a parameter with createParameter, passes it to search and
 * may stop it with cancelSearch, reading progress through getSearchState or registered listeners.
 * Each method hands its stored handle to NativeBridge, then throws the exception the dispatcher
 * reports as pending, if any.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::App.Calibration;
using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ISsiSearchProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the original pointer here while the base gets the upcast one, so both typed views refer
  /// to the same native object.
  /// </summary>
  internal ISsiSearchProxy(IntPtr cPtr, bool cMemoryOwn) :
      base(NativeBridge.ISsiSearch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiSearchProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSearchProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before delete_ISsiSearch and the handle is zeroed, so a second call, or
  /// the finalizer after an explicit Dispose, deletes nothing again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiSearch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality is by native address: two separate proxies wrapping the same native search compare
  /// equal, and GetHashCode is derived from the same handle.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null || !(obj is ISsiSearchProxy)) {
      return false;
    }
    return ((ISsiSearchProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
    NativeBridge.ISsiSearch_addSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
    NativeBridge.ISsiSearch_removeSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual SearchStateProxy getSearchState() {
    SearchStateProxy retValue = (SearchStateProxy)NativeBridge.ISsiSearch_getSearchState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return retValue;
  }

  /// <summary>
  /// The returned vector proxy is created as owner, so disposing it frees the native list.
  /// </summary>
  public virtual SearchParameterTypeVector listSupportedParameterTypes() {
    SearchParameterTypeVector retValue = new SearchParameterTypeVector(NativeBridge.ISsiSearch_listSupportedParameterTypes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return retValue;
  }

  public virtual bool isParameterSupported(SearchParameterTypeProxy searchParameterType) {
    bool retValue = NativeBridge.ISsiSearch_isParameterSupported(swigCPtr, (int)searchParameterType);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return retValue;
  }

  /// <summary>
  /// Unlike getSsiSearch below, this proxy owns the new native parameter and deletes it on Dispose;
  /// null is returned when native gives a zero pointer.
  /// </summary>
  public virtual ISearchParameterProxy createParameter(SearchParameterTypeProxy searchParameterType) {
    IntPtr cPtr = NativeBridge.ISsiSearch_createParameter(swigCPtr, (int)searchParameterType);
    ISearchParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isTargetSupported(ITargetProxy target) {
    bool retValue = NativeBridge.ISsiSearch_isTargetSupported(swigCPtr, ITargetProxy.GetHandleRef(target));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return retValue;
  }

  public virtual void search(ISearchParameterProxy searchParameter) {
    NativeBridge.ISsiSearch_search(swigCPtr, ISearchParameterProxy.ToHandleRef(searchParameter));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void cancelSearch() {
    NativeBridge.ISsiSearch_cancelSearch(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Non-owning result: disposing this proxy leaves the native search object alive.
  /// </summary>
  public static ISsiSearchProxy getSsiSearch(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.getSsiSearch(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiSearchProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSearchProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
