namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native USB settings parameter and exposes its vendor and product ids as ints through
/// paired native getters and setters. The constructor keeps a handle to the derived native object
/// and hands an upcast pointer to the external-settings base. After every native call, a pending
/// native exception is rethrown in managed code. Dispose deletes the native object only when this
/// proxy owns it, zeroes the handle, and then calls the base Dispose.
/// </summary>
public class IConnectionParameterUSBSettingsProxy : IConnectionParameterExternalSettingsProxy {
  private new HandleRef swigCPtr;

  public IConnectionParameterUSBSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    // When cMemoryOwn is false, the native object belongs to someone else, and this proxy never
    // deletes it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterUSBSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterUSBSettingsProxy() {
    // The finalizer reuses Dispose, so native memory owned by this proxy is still freed if the
    // caller never disposes it.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterUSBSettingsProxy(swigCPtr);
        }
        // The handle is zeroed whether or not this proxy owned the memory, so later Equals and
        // GetHashCode see a zero address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (ReferenceEquals(this, obj))
      return true;
    // A proxy of a different class, even one wrapping the same native address, fails this cast and
    // compares unequal.
    IConnectionParameterUSBSettingsProxy proxy = obj as IConnectionParameterUSBSettingsProxy;
    if (proxy == null)
      return false;

    return swigCPtr.Handle.ToInt64() == proxy.swigCPtr.Handle.ToInt64();
  }


  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }


  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (ConnectionParameterTypeProxy)ret;
  }


  public virtual int getVendorId() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_getVendorId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Ids are passed as ints with no managed-side range check; any limits are left to the native
  /// setter, whose failures come back through the pending-exception check.
  /// </summary>
  public virtual void setVendorId(int vendorId) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_setVendorId(swigCPtr, vendorId);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }


  public virtual int getProductId() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_getProductId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public virtual void setProductId(int productId) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterUSBSettingsProxy_setProductId(swigCPtr, productId);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
