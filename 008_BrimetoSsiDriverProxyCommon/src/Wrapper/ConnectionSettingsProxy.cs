/*
 * Wraps a native connection settings object that pairs a connection type with a set of typed
 * connection parameters. It is created from a type alone or from a type plus a parameter vector.
 * It can then be queried for the type, for one parameter by its type, for whether such a parameter
 * exists, or for all parameters. Enum arguments cross to native code as integers, and each call
 * rethrows any error left in SWIGPendingException. Equality and hash code come from the native
 * address, not from the settings' contents.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  
#pragma warning disable 1591

public class ConnectionSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Wrappers for objects owned
  /// elsewhere pass false.
  /// </summary>
  public ConnectionSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConnectionSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnectionSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ConnectionSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers are equal only when they point at the same native object. After Dispose the
  /// handle is zero, so any two disposed instances compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal;
    if (obj is ConnectionSettingsProxy)
      equal = (((ConnectionSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    else
      equal = false;
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int, so distinct objects can share a hash code.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public ConnectionSettingsProxy(ConnectionTypeProxy connectionType) : this(BrimetoSsiCommonPINVOKE.new_ConnectionSettingsProxy__SWIG_0((int)connectionType), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null parameter vector reaches native code as a zero handle through getCPtr.
  /// </summary>
  public ConnectionSettingsProxy(ConnectionTypeProxy connectionType, IConnectionParameterVector parameter) : this(BrimetoSsiCommonPINVOKE.new_ConnectionSettingsProxy__SWIG_1((int)connectionType, IConnectionParameterVector.getCPtr(parameter)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnectionTypeProxy getConnectionType() {
    ConnectionTypeProxy ret = (ConnectionTypeProxy)BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_getConnectionType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IConnectionParameterProxy getConnectionParameter(ConnectionParameterTypeProxy connectionParameterType) {
    // The returned wrapper is built with ownership set to false, unlike the vector from
    // getConnectionParameters, which is built as owner.
    IConnectionParameterProxy ret = new IConnectionParameterProxy(BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_getConnectionParameter(swigCPtr, (int)connectionParameterType), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasConnectionParameter(ConnectionParameterTypeProxy connectionParameterType) {
    bool ret = BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_hasConnectionParameter(swigCPtr, (int)connectionParameterType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IConnectionParameterVector getConnectionParameters() {
    IConnectionParameterVector ret = new IConnectionParameterVector(BrimetoSsiCommonPINVOKE.ConnectionSettingsProxy_getConnectionParameters(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

#pragma warning restore 1591
}
