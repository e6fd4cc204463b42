/*
 * Wraps a native Wi-Fi connection-parameter object so C# can read its connection-parameter type
 * and read or write its IPv4 address string and TCP/IP port. Each method passes this wrapper's
 * handle to a native call, then rethrows any exception the native side left pending. Dispose
 * deletes the native object only if this wrapper owns it, clears the handle, and then runs the
 * base class's Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterWifiSettingsProxy : IConnectionParameterExternalSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the upcast pointer for its own calls, while this class keeps the
  /// original cPtr for the calls declared here.
  /// </summary>
  public IConnectionParameterWifiSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterWifiSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterWifiSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared and the handle zeroed below, so a later Dispose or the finalizer
          // does not delete the native object a second time.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterWifiSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IConnectionParameterWifiSettingsProxy) {
      IConnectionParameterWifiSettingsProxy p = (IConnectionParameterWifiSettingsProxy)obj;
      // Wrappers are equal when they hold the same native address, so two wrappers around one
      // native object compare equal.
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address in an unchecked context. For example, 0x100000010
    // hashes to 16.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast to the enum with no range check.
    return (ConnectionParameterTypeProxy)ret;
  }

  public virtual string getIPV4Address() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_getIPV4Address(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getTCPIPPort() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_getTCPIPPort(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIPV4Address(string ipAddress) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_setIPV4Address(swigCPtr, ipAddress);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setTCPIPPort(int port) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterWifiSettingsProxy_setTCPIPPort(swigCPtr, port);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
