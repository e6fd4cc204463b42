/*
 * Wraps a native event that refers to a calibration step, pairing a step wrapper with the native
 * event object. The constructor hands the step's native pointer to native code and owns the new
 * event, while getStep hands back a non-owning wrapper around the native step. Ownership and
 * disposal follow the same single-delete rule as the other event proxies.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class CalibrationStepChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationStepChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationStepChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationStepChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationStepChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
  if (obj is CalibrationStepChangedEventProxy) {
    IntPtr otherCObjHandle = ((CalibrationStepChangedEventProxy)obj).swigCPtr.Handle;
    equal = (this.swigCPtr.Handle.ToInt64() == otherCObjHandle.ToInt64());
  }
  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A null step passes through getCPtr as a zero handle, so native code receives a null pointer.
  /// </summary>
  public CalibrationStepChangedEventProxy(ICalibrationStepProxy step) : this(BrimetoSsiCommonPINVOKE.new_CalibrationStepChangedEventProxy(ICalibrationStepProxy.getCPtr(step)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICalibrationStepProxy getStep() {
    // Each call builds a new wrapper, so two results compare equal by native address rather than
    // by reference.
    ICalibrationStepProxy ret = new ICalibrationStepProxy(BrimetoSsiCommonPINVOKE.CalibrationStepChangedEventProxy_getStep(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
