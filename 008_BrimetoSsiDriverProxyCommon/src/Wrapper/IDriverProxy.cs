/*
 * Wraps a native driver object behind a managed handle so that driver information, the application
 * license and sensors can be reached through platform invoke calls. Each method passes the stored
 * pointer to a BrimetoSsiCommonPINVOKE entry point, then throws any exception the native side left
 * pending. Objects it returns are wrapped without ownership, so disposing them does not delete the
 * native object. Only a wrapper built with cMemoryOwn true deletes its native counterpart, once,
 * in Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IDriverProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; protected so subclasses can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public IDriverProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable while a native call is using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zeroed handle marks a wrapper that is already disposed or was built over a null pointer,
      // so repeat calls delete nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IDriverProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) return false;
    IDriverProxy o = obj as IDriverProxy;
    if (o == null) return false;
    // Equality is by native address: two wrappers over the same pointer are equal, whatever their
    // ownership.
    return swigCPtr.Handle.ToInt64() == o.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IDriverInformationProxy getDriverInformation() {
    IDriverInformationProxy ret = new IDriverInformationProxy(BrimetoSsiCommonPINVOKE.IDriverProxy_getDriverInformation(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IApplicationLicenseProxy getApplicationLicense() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IDriverProxy_getApplicationLicense(swigCPtr);
    IApplicationLicenseProxy ret = (cPtr == IntPtr.Zero) ? null : new IApplicationLicenseProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setApplicationLicense(IApplicationLicenseProxy arg0) {
    BrimetoSsiCommonPINVOKE.IDriverProxy_setApplicationLicense(swigCPtr, IApplicationLicenseProxy.getCPtr(arg0));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ISensorProxy createSensor() {
    // The sensor is wrapped with cMemoryOwn false, so disposing it does not delete the native
    // sensor; destroySensor is this class's call for releasing it.
    ISensorProxy ret = new ISensorProxy(BrimetoSsiCommonPINVOKE.IDriverProxy_createSensor(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void destroySensor(ISensorProxy sensor) {
    BrimetoSsiCommonPINVOKE.IDriverProxy_destroySensor(swigCPtr, ISensorProxy.getCPtr(sensor));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
