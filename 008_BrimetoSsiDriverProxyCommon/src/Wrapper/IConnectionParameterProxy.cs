/*
 * Base managed proxy for a native connection-parameter object, wrapping its raw pointer in a
 * HandleRef together with a flag saying whether this proxy must delete the native object. Dispose,
 * run explicitly or from the finalizer, deletes it at most once under a lock and zeros the handle.
 * Static getters ask the native library for a typed settings view of a given parameter and wrap
 * the result in a non-owning proxy, returning null when no such view exists. Every native call is
 * followed by a check that rethrows any exception the native side left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterProxy : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this object so the proxy is not collected while a native
  /// call using it is still running; derived classes hide it with their own pointer.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True only for the proxy responsible for deleting the native object; Dispose clears it before
  /// deleting, so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;

  public IConnectionParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterProxy obj) {
    // Lets static and native calls accept a null proxy by mapping it to a zero pointer instead of
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterProxy() {
    // Runs the same Dispose path as an explicit call, so a proxy that was never disposed still
    // frees an owned native object when collected.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose calls on the same instance, so two of them cannot both see a
    // nonzero handle and delete twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the native side is released or was never owned, the finalizer has nothing left to do.
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj)
  {
    bool equal = false;
    if (obj is IConnectionParameterProxy)
      equal = ((IConnectionParameterProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode()
  {
    // Truncates the 64-bit address to int; equal proxies share an address, so they get equal
    // hashes.
    return  (int)this.swigCPtr.Handle.ToInt64();
  }


  public virtual ConnectionParameterTypeProxy getConnectionParameterType() {
    // The native call returns a plain int, which is cast to the enum; a value outside the enum's
    // defined members still casts without error.
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (ConnectionParameterTypeProxy)ret;
  }

  public static IConnectionParameterSerialSettingsProxy getSerialSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getSerialSettings(IConnectionParameterProxy.getCPtr(iObj));
    // A zero pointer means the parameter has no serial-settings view and is reported as null;
    // otherwise the wrapper is non-owning, so disposing it never deletes the native object.
    IConnectionParameterSerialSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterSerialSettingsProxy(cPtr, false);
    // The check runs after the wrapper is built, so a pending native exception is thrown instead
    // of returning that wrapper.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getSerialSettings for each settings type below: a null iObj goes in as a zero
  /// pointer, and what comes back is null or a non-owning typed proxy.
  /// </summary>
  public static IConnectionParameterExternalSettingsProxy getExternalSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getExternalSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterExternalSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterExternalSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterBluetoothSettingsProxy getBluetoothSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getBluetoothSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterBluetoothSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterBluetoothSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterWifiSettingsProxy getWifiSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getWifiSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterWifiSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterWifiSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterTCPIPSettingsProxy getTCPIPSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getTCPIPSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterTCPIPSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterTCPIPSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterRadioSettingsProxy getRadioSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getRadioSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterRadioSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterRadioSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterUSBSettingsProxy getUSBSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getUSBSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterUSBSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterUSBSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterSerialNumberProxy getSerialNumberSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getSerialNumberSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterSerialNumberProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterSerialNumberProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterPukProxy getPukSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getPukSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterPukProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterPukProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterPinProxy getPinSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getPinSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterPinProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterPinProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IConnectionParameterDiagnosticSettingsProxy getDiagnosticSettings(IConnectionParameterProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IConnectionParameterProxy_getDiagnosticSettings(IConnectionParameterProxy.getCPtr(iObj));
    IConnectionParameterDiagnosticSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new IConnectionParameterDiagnosticSettingsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
