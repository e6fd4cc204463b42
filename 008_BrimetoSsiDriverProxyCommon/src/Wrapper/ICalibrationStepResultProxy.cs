/*
 * Extends the step wrapper with calibration-result queries and keeps two native addresses. The
 * base holds the upcast step address, and this class holds the derived address used by its own
 * calls. Dispose deletes through the derived entry point, then lets the base zero its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationStepResultProxy : ICalibrationStepProxy {
  /// <summary>
  /// Derived-type address. It hides the base field, which holds the upcast address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the address converted by the upcast call, while the unconverted one is kept
  /// here for the result-specific calls.
  /// </summary>
  public ICalibrationStepResultProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ICalibrationStepResultProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepResultProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepResultProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag here makes base.Dispose find ownership false, so it only
          // zeroes its handle and the native object is deleted once.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepResultProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Compares derived addresses, so only another ICalibrationStepResultProxy can be equal under
  /// this override.
  /// </summary>
  public override bool Equals(object obj) {
    ICalibrationStepResultProxy other = obj as ICalibrationStepResultProxy;
    if (other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool hasCalibrationResult(CalibrationResultTypeProxy type) {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationStepResultProxy_hasCalibrationResult(swigCPtr, (int)type);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationResultProxy getCalibrationResult(CalibrationResultTypeProxy type) {
    // The returned pointer is wrapped with no null check and with ownership false, so disposing
    // the wrapper never deletes the native result.
    ICalibrationResultProxy ret = new ICalibrationResultProxy(BrimetoSsiCommonPINVOKE.ICalibrationStepResultProxy_getCalibrationResult(swigCPtr, (int)type), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationResultVector getCalibrationResults() {
    // Unlike the single result, the vector is wrapped with ownership true, which makes the
    // caller's wrapper responsible for releasing it.
    ICalibrationResultVector ret = new ICalibrationResultVector(BrimetoSsiCommonPINVOKE.ICalibrationStepResultProxy_getCalibrationResults(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
