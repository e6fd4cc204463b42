/*
 * Wraps a native provider that reports which interface types it supports and hands out generic
 * interface objects by type. Unlike the wrappers above it has no base class, so it stores its own
 * ownership flag and its Dispose ends without chaining. getInterface returns a non-owning
 * ISsiInterfaceProxy. Callers can pass that object to static getters such as getSsiCalibration to
 * reach a specific interface.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiInterfaceProviderProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag is true when this wrapper must delete the native provider. Dispose clears it before
  /// deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ISsiInterfaceProviderProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiInterfaceProviderProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiInterfaceProviderProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Once the handle is zeroed, later calls such as the finalizer skip the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiInterfaceProviderProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool cmp;
    if (this == obj) {
      cmp = true;
    }
    else if (!(obj is ISsiInterfaceProviderProxy)) {
      cmp = false;
    }
    else {
      ISsiInterfaceProviderProxy item = (ISsiInterfaceProviderProxy)obj;
      if (swigCPtr.Handle != item.swigCPtr.Handle) {
        cmp = false;
      }
      else {
        cmp = ((long)swigCPtr.Handle.ToInt64() == (long)item.swigCPtr.Handle.ToInt64());
      }
    }
    return cmp;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SsiInterfaceTypeVector listSupportedInterfaces() {
    // Passing true gives the returned vector ownership of the native list.
    SsiInterfaceTypeVector ret = new SsiInterfaceTypeVector(BrimetoSsiCommonPINVOKE.ISsiInterfaceProviderProxy_listSupportedInterfaces(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISsiInterfaceProxy getInterface(SsiInterfaceTypeProxy type) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiInterfaceProviderProxy_getInterface(swigCPtr, (int)type);
    // A zero pointer from the native side becomes null rather than a wrapper. A non-zero result is
    // wrapped without ownership, so disposing it does not delete the native interface.
    ISsiInterfaceProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiInterfaceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isInterfaceTypeSupported(SsiInterfaceTypeProxy interfaceType) {
    // The enum value is sent as a plain int, and the native side decides support.
    bool ret = BrimetoSsiCommonPINVOKE.ISsiInterfaceProviderProxy_isInterfaceTypeSupported(swigCPtr, (int)interfaceType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
