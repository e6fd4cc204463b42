/*
 * Wraps a native calibration parameter that tells calibration whether to ignore a warning. It
 * exposes the parameter type and lets callers read and set the ignore flag. Dispose deletes the
 * native object only if this wrapper owns it, and it zeroes the handle so later calls skip the
 * delete.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationParameterIgnoreWarningProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; wrappers returned by a native creation call usually pass
  /// true.
  /// </summary>
  protected bool swigCMemOwn;

  public ICalibrationParameterIgnoreWarningProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationParameterIgnoreWarningProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationParameterIgnoreWarningProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before the delete, so a second Dispose under the same lock finds it
          // false.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterIgnoreWarningProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is ICalibrationParameterIgnoreWarningProxy) {
      ICalibrationParameterIgnoreWarningProxy mock = (ICalibrationParameterIgnoreWarningProxy)obj;
      equal = (mock.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

    public override int GetHashCode() {
        return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual CalibrationParameterTypeProxy getCalibrationParameterType() {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterIgnoreWarningProxy_getCalibrationParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    // The integer from native code is cast without validation.
    return (CalibrationParameterTypeProxy)ret;
  }

  public virtual bool getIgnore() {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationParameterIgnoreWarningProxy_getIgnore(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public virtual void setIgnore(bool ignore) {
    // The value goes straight to the native object, and an exception left pending by the native
    // setter is thrown here.
    BrimetoSsiCommonPINVOKE.ICalibrationParameterIgnoreWarningProxy_setIgnore(swigCPtr, ignore);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
}
