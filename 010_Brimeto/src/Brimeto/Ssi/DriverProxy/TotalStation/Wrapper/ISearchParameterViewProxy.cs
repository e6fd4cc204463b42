/*
 * Wraps a native search parameter that holds a search view, and exposes it as a SearchViewProxy
 * value through NativeBridge getters and setters. Each of these rethrows any exception the bridge
 * has left pending. It keeps its own pointer next to the upcast one in ISearchParameterProxy, and
 * Dispose frees an owned native object once before the base resets its handle.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISearchParameterViewProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  internal ISearchParameterViewProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISearchParameterViewProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(ISearchParameterViewProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterViewProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISearchParameterViewProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchParameterViewProxy)
      equal = (swigCPtr.Handle.ToInt64() == ((ISearchParameterViewProxy)obj).swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SearchViewProxy getSearchView() {
    int ret = NativeBridge.ISearchParameterViewProxy_getSearchView(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // An int outside the enum's named values passes through the cast unchanged.
    return (SearchViewProxy)ret;
  }

  public virtual void setSearchView(SearchViewProxy searchView) {
    NativeBridge.ISearchParameterViewProxy_setSearchView(swigCPtr, (int)searchView);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
