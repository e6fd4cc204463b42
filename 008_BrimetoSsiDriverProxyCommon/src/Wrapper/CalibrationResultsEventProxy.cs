/*
 * Wraps a native calibration-results event object in a managed class that either owns or borrows
 * its native pointer. A wrapper built from a result vector creates the native object and owns it;
 * one built from a raw pointer owns it only when told to. Dispose, called directly or from the
 * finalizer, deletes an owned object once and then zeroes the handle. The cancel flag and the
 * per-type result queries go through the shared P/Invoke class, and any exception it reports as
 * pending is thrown right after the call.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class CalibrationResultsEventProxy : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable for the
  /// length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose deletes the native object only when this is true; it is cleared before the delete, so
  /// a repeated call cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  public CalibrationResultsEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationResultsEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationResultsEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationResultsEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
  if (obj is CalibrationResultsEventProxy) {
    IntPtr otherCObjHandle = ((CalibrationResultsEventProxy)obj).swigCPtr.Handle;
    equal = (this.swigCPtr.Handle.ToInt64() == otherCObjHandle.ToInt64());
  }
  return equal;
  }

  public override int GetHashCode() {
    // The hash comes from the native address to match Equals; the cast keeps the low 32 bits, so
    // 0x100000010 hashes to 16.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public CalibrationResultsEventProxy(ICalibrationResultVector results) : this(BrimetoSsiCommonPINVOKE.new_CalibrationResultsEventProxy(ICalibrationResultVector.getCPtr(results)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getCancel() {
    bool ret = BrimetoSsiCommonPINVOKE.CalibrationResultsEventProxy_getCancel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCancel(bool cancel) {
    BrimetoSsiCommonPINVOKE.CalibrationResultsEventProxy_setCancel(swigCPtr, cancel);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasCalibrationResult(CalibrationResultTypeProxy type) {
    bool ret = BrimetoSsiCommonPINVOKE.CalibrationResultsEventProxy_hasCalibrationResult(swigCPtr, (int)type);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICalibrationResultProxy getCalibrationResult(CalibrationResultTypeProxy type) {
    // Ownership is passed as false, so the returned wrapper is not marked as owner of the native
    // result.
    ICalibrationResultProxy ret = new ICalibrationResultProxy(BrimetoSsiCommonPINVOKE.CalibrationResultsEventProxy_getCalibrationResult(swigCPtr, (int)type), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
