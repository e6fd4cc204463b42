namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native TCP/IP settings parameter so managed code can read and write an IPv4 address
/// string and a port. Construction stores the handle to the derived native object and passes an
/// upcast pointer to the external-settings base. Each getter and setter calls a matching native
/// entry point with that handle, then checks for a pending native exception and throws it. Dispose,
/// also reached from the finalizer, deletes the native object only if this proxy owns it, then
/// clears the handle and defers to the base.
/// </summary>
public class IConnectionParameterTCPIPSettingsProxy : IConnectionParameterExternalSettingsProxy {
  private new HandleRef swigCPtr;

  public IConnectionParameterTCPIPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterTCPIPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterTCPIPSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance serializes concurrent Dispose calls on the same proxy, so the
    // ownership check and the delete cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterTCPIPSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize runs even when the handle was already zero, so a proxy disposed
      // explicitly is not finalized later.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (ReferenceEquals(this, obj))
      return true;
    IConnectionParameterTCPIPSettingsProxy proxy = obj as IConnectionParameterTCPIPSettingsProxy;
    if (proxy == null)
      return false;

    return swigCPtr.Handle.ToInt64() == proxy.swigCPtr.Handle.ToInt64();
  }


  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }


  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_getConnectionParameterType(swigCPtr);
    // Checking the pending flag right after the call turns a failure recorded by the native side
    // into a managed exception before the returned value is used.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (ConnectionParameterTypeProxy)ret;
  }


  public virtual string getIPV4Address() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_getIPV4Address(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public virtual int getTCPIPPort() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_getTCPIPPort(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public virtual void setIPV4Address(string ipAddress) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_setIPV4Address(swigCPtr, ipAddress);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }


  public virtual void setTCPIPPort(int port) {
    // The port goes to the native side as a plain int; no range is enforced here.
    BrimetoSsiCommonPINVOKE.IConnectionParameterTCPIPSettingsProxy_setTCPIPPort(swigCPtr, port);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
