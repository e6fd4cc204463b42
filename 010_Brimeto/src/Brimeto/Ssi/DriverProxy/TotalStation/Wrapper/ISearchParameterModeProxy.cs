/*
 * Wraps a native search parameter that carries a search mode, and reads and writes that mode
 * through NativeBridge. After each native call it rethrows any exception the bridge has queued. It
 * keeps its own native pointer beside the upcast pointer held by the ISearchParameterProxy base,
 * and its Dispose frees an owned native object once before letting the base drop its handle.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISearchParameterModeProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, while this class keeps the
  /// unconverted one for its own calls and for equality.
  /// </summary>
  internal ISearchParameterModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISearchParameterModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(ISearchParameterModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISearchParameterModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchParameterModeProxy)
      equal = (swigCPtr.Handle.ToInt64() == ((ISearchParameterModeProxy)obj).swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SearchModeProxy getSearchMode() {
    int ret = NativeBridge.ISearchParameterModeProxy_getSearchMode(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    // The int is cast without a range check, so a value outside SearchModeProxy's members comes
    // back unchanged as an unnamed enum value.
    return (SearchModeProxy)ret;
  }

  public virtual void setSearchMode(SearchModeProxy searchMode) {
    NativeBridge.ISearchParameterModeProxy_setSearchMode(swigCPtr, (int)searchMode);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
