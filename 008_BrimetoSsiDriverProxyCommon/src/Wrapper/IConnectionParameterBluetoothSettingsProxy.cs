/*
 * Exposes a native Bluetooth connection-parameter object to managed code, one level below the
 * external-settings proxy. Construction hands the upcast native pointer to the base chain and
 * keeps the unconverted pointer here, so each class level calls native functions with its own view
 * of the same object. Address reads and writes and the parameter-type query each call into the
 * native library and rethrow any exception it left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterBluetoothSettingsProxy : IConnectionParameterExternalSettingsProxy {
  /// <summary>
  /// Hides the base field: the base classes keep their own upcast pointer, so this one must be used
  /// for Bluetooth-specific native calls.
  /// </summary>
  internal new HandleRef swigCPtr;

  public IConnectionParameterBluetoothSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterBluetoothSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterBluetoothSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before deleting means the base Dispose calls below see no ownership
        // and only zero their own pointers, so the native object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterBluetoothSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is IConnectionParameterBluetoothSettingsProxy)
      equal = ((IConnectionParameterBluetoothSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode()
  {
    return  (int)this.swigCPtr.Handle.ToInt64();
  }


  public override ConnectionParameterTypeProxy getConnectionParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (ConnectionParameterTypeProxy)ret;
  }

  public virtual string getAddress() {
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_getAddress(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAddress(string address) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterBluetoothSettingsProxy_setAddress(swigCPtr, address);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
