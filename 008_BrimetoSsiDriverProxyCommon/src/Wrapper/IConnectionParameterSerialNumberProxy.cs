/*
 * Wraps a native serial-number connection parameter so managed code can read and change its serial
 * number. The constructor gives the base class an upcast pointer and keeps its own handle to the
 * derived native object. Each accessor passes that handle to a native entry point, then rethrows
 * any exception the native side left pending. Dispose frees the native object only when this proxy
 * owns it, and equality depends on the native address.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterSerialNumberProxy : IConnectionParameterProxy {
  /// <summary>
  /// Hides the base handle, because this one points at the derived native object rather than the
  /// upcast pointer the base holds.
  /// </summary>
  private new HandleRef swigCPtr;

  public IConnectionParameterSerialNumberProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterSerialNumberProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterSerialNumberProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose, including the one
          // from the finalizer, never frees the same native object twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterSerialNumberProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (ReferenceEquals(this, obj))
      return true;
    IConnectionParameterSerialNumberProxy proxy = obj as IConnectionParameterSerialNumberProxy;
    if (proxy == null)
      return false;

    // Two proxies over one native object compare equal. After disposal both handles are zero, so
    // disposed proxies also compare equal.
    return swigCPtr.Handle.ToInt64() == proxy.swigCPtr.Handle.ToInt64();
  }


  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }


  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (ConnectionParameterTypeProxy)ret;
  }


  public virtual string getSerialNumber() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_getSerialNumber(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public virtual void setSerialNumber(string serialNumber) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterSerialNumberProxy_setSerialNumber(swigCPtr, serialNumber);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
