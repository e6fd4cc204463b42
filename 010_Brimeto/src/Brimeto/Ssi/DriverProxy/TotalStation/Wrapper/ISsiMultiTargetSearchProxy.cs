/*
 * Wraps a native multi-target search object so managed code can register state, observation and
 * progress listeners, ask which search parameter types are supported, create parameters, and start
 * or cancel a search. Every instance method passes this wrapper's own native pointer to a
 * NativeBridge function. It then checks the bridge's ExceptionDispatcher and rethrows any pending
 * native error as a managed exception. Instances come from getSsiMultiTargetSearch, which looks up
 * the interface on the native side. Native memory is deleted in Dispose, reached directly or
 * through the finalizer, and only when the wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiMultiTargetSearchProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Pointer to the native object typed as this interface, separate from the upcast pointer handed
  /// to the base class; Dispose sets it to zero so later calls skip the delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to the base interface while this class keeps the
  /// original; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal ISsiMultiTargetSearchProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiMultiTargetSearchProxySWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef GetNativeHandle(ISsiMultiTargetSearchProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper was never disposed explicitly, so owned native memory is still
  /// released.
  /// </summary>
  ~ISsiMultiTargetSearchProxy() {
    Dispose();
  }

  /// <summary>
  /// The inherited owner flag is cleared before the native delete and the handle is zeroed
  /// afterwards, so a second call, such as one from the finalizer, neither deletes twice nor uses a
  /// freed pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiMultiTargetSearchProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality is by native address, so two separate wrappers around one native object compare
  /// equal.
  /// </summary>
  public override bool Equals(Object obj) {
    if (obj == null)
      return false;
    var ssiInterfaceProxy = obj as ISsiMultiTargetSearchProxy;
    if (ssiInterfaceProxy == null)
      return false;
    return swigCPtr.Handle.ToInt64() == ((ISsiMultiTargetSearchProxy)obj).swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The address is narrowed to int, so wrappers that are equal under Equals always hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Only the listener's native pointer is passed on; this wrapper keeps no managed reference to
  /// the listener, so the caller must keep it alive.
  /// </summary>
  public virtual void addSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
    NativeBridge.ISsiMultiTargetSearchProxy_addSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeSearchStateChangedListener(ISearchStateChangedListenerProxy listener) {
    NativeBridge.ISsiMultiTargetSearchProxy_removeSearchStateChangedListener(swigCPtr, ISearchStateChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void addSearchObservationsListener(ISearchObservationsListenerProxy listener) {
    NativeBridge.ISsiMultiTargetSearchProxy_addSearchObservationsListener(swigCPtr, ISearchObservationsListenerProxy.GetHandleRef(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeSearchObservationsListener(ISearchObservationsListenerProxy listener) {
    NativeBridge.ISsiMultiTargetSearchProxy_removeSearchObservationsListener(swigCPtr, ISearchObservationsListenerProxy.GetHandleRef(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void addSearchProgressListener(ISearchProgressListenerProxy listener) {
    NativeBridge.ISsiMultiTargetSearchProxy_addSearchProgressListener(swigCPtr, ISearchProgressListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeSearchProgressListener(ISearchProgressListenerProxy listener) {
    NativeBridge.ISsiMultiTargetSearchProxy_removeSearchProgressListener(swigCPtr, ISearchProgressListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual SearchStateProxy getSearchState() {
    // The native integer result is cast straight to the enum, with no range check.
    SearchStateProxy ret = (SearchStateProxy)NativeBridge.ISsiMultiTargetSearchProxy_getSearchState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual SearchParameterTypeVector listSupportedSearchParameterTypes() {
    // The vector is built with ownership true, so disposing it frees the native list.
    SearchParameterTypeVector ret = new SearchParameterTypeVector(NativeBridge.ISsiMultiTargetSearchProxy_listSupportedSearchParameterTypes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isSearchParameterSupported(SearchParameterTypeProxy type) {
    // The enum travels to native code as its integer value.
    bool ret = NativeBridge.ISsiMultiTargetSearchProxy_isSearchParameterSupported(swigCPtr, (int)type);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual ISearchParameterProxy createParameter(SearchParameterTypeProxy parameterType) {
    IntPtr cPtr = NativeBridge.ISsiMultiTargetSearchProxy_createParameter(swigCPtr, (int)parameterType);
    // A zero pointer yields null; otherwise the caller owns the new parameter, and the wrapper
    // exists before the fault check runs.
    ISearchParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void search(SearchParameterVector parameter) {
    // Errors raised natively while the search call runs surface as the exception thrown on the
    // next line.
    NativeBridge.ISsiMultiTargetSearchProxy_search(swigCPtr, SearchParameterVector.GetHandleRef(parameter));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void cancelSearch() {
    NativeBridge.ISsiMultiTargetSearchProxy_cancelSearch(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Asks native code for the multi-target search interface of any interface proxy; a zero pointer
  /// means it has none, and null is returned. The result does not own the native object, so
  /// disposing it never deletes that object.
  /// </summary>
  public static ISsiMultiTargetSearchProxy getSsiMultiTargetSearch(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiMultiTargetSearchProxy_getSsiMultiTargetSearch(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiMultiTargetSearchProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiMultiTargetSearchProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
