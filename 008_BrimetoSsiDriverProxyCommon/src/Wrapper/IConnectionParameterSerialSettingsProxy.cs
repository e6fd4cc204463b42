/*
 * Wraps a native serial-port settings parameter and exposes its port number through get and set
 * calls to native entry points. The derived handle is kept separately from the upcast pointer
 * passed to the base class. After each native call, any pending native exception is rethrown as a
 * managed one. Disposal releases the native object only when this proxy owns that memory.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterSerialSettingsProxy : IConnectionParameterExternalSettingsProxy {
  private new HandleRef swigCPtr;

  /// <summary>
  /// The upcast must happen before the base constructor runs, so the base gets a pointer it can
  /// treat as its own type.
  /// </summary>
  public IConnectionParameterSerialSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterSerialSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterSerialSettingsProxy obj) {
    // A null proxy maps to a zero handle, so callers can pass a missing object on as a null native
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterSerialSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterSerialSettingsProxy(swigCPtr);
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
    IConnectionParameterSerialSettingsProxy proxy = obj as IConnectionParameterSerialSettingsProxy;
    if (proxy == null)
      return false;

    return swigCPtr.Handle.ToInt64() == proxy.swigCPtr.Handle.ToInt64();
  }


  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address (in the default unchecked context), so
    // 0x1_0000_0020 hashes to 0x20. Equal handles still give equal hashes, which keeps it
    // consistent with Equals.
    return (int) swigCPtr.Handle.ToInt64();
  }


  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterSerialSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast to the enum without a range check, so an unknown value passes through
    // as an unnamed enum value.
    return (ConnectionParameterTypeProxy)ret;
  }


  public virtual int getPort() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterSerialSettingsProxy_getPort(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public virtual void setPort(int port) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterSerialSettingsProxy_setPort(swigCPtr, port);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
