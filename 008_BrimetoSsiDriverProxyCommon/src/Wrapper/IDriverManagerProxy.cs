/*
 * Wraps a native driver manager. It loads drivers from a library name together with an application
 * license, releases drivers and their sensors, and reads or sets the driver log file path and a
 * serial number. Each method passes the stored native address along with the native addresses of
 * its wrapper arguments, taken through getCPtr, which yields a zero address for null arguments.
 * Each method then rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IDriverManagerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDriverManagerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverManagerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverManagerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning manager wrapper deletes the native manager; a wrapper built with
        // cMemoryOwn false just drops the address.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IDriverManagerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    return (obj is IDriverManagerProxy) && ((IDriverManagerProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IDriverProxy loadDriver(string libraryName, IApplicationLicenseProxy applicationLicense) {
    // The driver wrapper is created with cMemoryOwn false, so it is not marked as the owner of the
    // native driver. It is built before the pending-exception check, which throws instead of
    // returning it.
    IDriverProxy ret = new IDriverProxy(BrimetoSsiCommonPINVOKE.IDriverManagerProxy_loadDriver(swigCPtr, libraryName, IApplicationLicenseProxy.getCPtr(applicationLicense)), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void freeDriver(IDriverProxy driver) {
    BrimetoSsiCommonPINVOKE.IDriverManagerProxy_freeDriver(swigCPtr, IDriverProxy.getCPtr(driver));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The driver is passed alongside the sensor, and a null for either argument reaches native code
  /// as a zero address.
  /// </summary>
  public virtual void freeSensor(IDriverProxy driver, ISensorProxy sensor) {
    BrimetoSsiCommonPINVOKE.IDriverManagerProxy_freeSensor(swigCPtr, IDriverProxy.getCPtr(driver), ISensorProxy.getCPtr(sensor));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setDriverLogFilePath(string driverLogFilePath) {
    BrimetoSsiCommonPINVOKE.IDriverManagerProxy_setDriverLogFilePath(swigCPtr, driverLogFilePath);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDriverLogFilePath() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverManagerProxy_getDriverLogFilePath(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSerialNumber() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverManagerProxy_getSerialNumber(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
