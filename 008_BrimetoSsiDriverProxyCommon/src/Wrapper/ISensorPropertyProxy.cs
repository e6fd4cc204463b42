/*
 * Holds a native sensor-property pointer with a flag saying whether this wrapper must delete it.
 * The static getters pass an object's pointer to the native layer, which returns a specific
 * property view of it. Each returned view is wrapped without ownership, so disposing it leaves the
 * native object alive. A zero result yields null, and a pending native exception is thrown after
 * the call. The parameterless constructor creates a fresh native object and owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISensorPropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can clear ownership in their own Dispose before deleting their
  /// pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public ISensorPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorPropertyProxy obj) {
    // A null wrapper maps to a zero handle, so the static getters accept null and forward a zero
    // pointer to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owned native object not disposed explicitly is still
  /// deleted during garbage collection.
  /// </summary>
  ~ISensorPropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zeroed handle marks the wrapper as already disposed, which makes repeated Dispose calls
      // do nothing further.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // After cleanup the finalizer has nothing left to do, so it is skipped.
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISensorPropertyProxy) {
        equal = (((ISensorPropertyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
      // The 64-bit address is cast to int, which in the default unchecked context keeps the low 32
      // bits: address 0x100000010 hashes to 16. Equal wrappers share a handle and so share a hash.
      return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static ISensorFirmwarePropertyProxy getSensorFirmwareProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorFirmwareProperty(ISensorPropertyProxy.getCPtr(iObj));
    // Ownership false: the view belongs to the native side, and disposing this wrapper only clears
    // its handle.
    ISensorFirmwarePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorFirmwarePropertyProxy(cPtr, false);
    // The check runs after wrapping, so when an exception is pending the wrapper just built is
    // discarded and the exception is thrown instead.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorNamePropertyProxy getSensorNameProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorNameProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorNamePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorNamePropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorModelPropertyProxy getSensorModelProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorModelProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorModelPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorModelPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorSerialNumberPropertyProxy getSensorSerialNumberProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorSerialNumberProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorSerialNumberPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorSerialNumberPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IInstalledMemoryPropertyProxy getInstalledMemoryProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getInstalledMemoryProperty(ISensorPropertyProxy.getCPtr(iObj));
    IInstalledMemoryPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstalledMemoryPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorFirmwareWarrantyDatePropertyProxy getSensorFirmwareWarrantyDateProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorFirmwareWarrantyDatePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorFirmwareWarrantyDatePropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFirmwareUpdateRecommendedPropertyProxy getFirmwareUpdateRecommendedProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty(ISensorPropertyProxy.getCPtr(iObj));
    IFirmwareUpdateRecommendedPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IFirmwareUpdateRecommendedPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native object is owned (true), so Dispose or the finalizer deletes it.
  /// </summary>
  public ISensorPropertyProxy() : this(BrimetoSsiCommonPINVOKE.new_ISensorPropertyProxy(), true) {
    // If native construction failed, the pending exception surfaces here after the base
    // constructor has already stored the pointer.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
