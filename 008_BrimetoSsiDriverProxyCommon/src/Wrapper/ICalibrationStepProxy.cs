/*
 * Wraps a native calibration step in a managed object that holds its native address and forwards
 * each instance method to a matching BrimetoSsiCommonPINVOKE entry point. After each native call,
 * the method checks SWIGPendingException and rethrows anything pending, so native errors surface
 * as managed exceptions once the call returns. Whether Dispose frees the native step depends on
 * the ownership flag given at construction. The static accessors return the automatic, manual or
 * result view of a step as non-owning wrappers, or null.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationStepProxy : IDisposable {
  /// <summary>
  /// Native address of the step. The HandleRef keeps this wrapper reachable while a P/Invoke call
  /// is using it. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native step on Dispose. It is protected because derived
  /// wrappers clear it before calling base Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  public ICalibrationStepProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the caller hitting a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ICalibrationStepProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the finalizer still releases an owned native step when the
  /// wrapper is collected.
  /// </summary>
  ~ICalibrationStepProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Calls are serialized on the wrapper, and the first one zeroes the handle, so any later call
    // finds IntPtr.Zero and deletes nothing.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so no repeated call can free the same native
          // step twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the handle is released, the finalizer has nothing left to do, so it is skipped.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality means the same native address. Two distinct wrappers built from one address, for
  /// example one from a vector and one from an accessor, compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    ICalibrationStepProxy other = obj as ICalibrationStepProxy;
    if (other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Hashes the address truncated to 32 bits. This matches Equals, because equal addresses give
    // equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addCalibrationStateChangedListener(ICalibrationStateChangedListenerProxy listener) {
    // getCPtr lets a null listener reach the native side as a zero pointer.
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_addCalibrationStateChangedListener(swigCPtr, ICalibrationStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationStateChangedListener(ICalibrationStateChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_removeCalibrationStateChangedListener(swigCPtr, ICalibrationStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addCalibrationProgressListener(ICalibrationProgressListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_addCalibrationProgressListener(swigCPtr, ICalibrationProgressListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCalibrationProgressListener(ICalibrationProgressListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_removeCalibrationProgressListener(swigCPtr, ICalibrationProgressListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CalibrationStateProxy getState() {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast to the enum without a range check, so a value the enum does not name
    // passes through unchanged.
    return (CalibrationStateProxy)ret;
  }

  public virtual void setState(CalibrationStateProxy state) {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_setState(swigCPtr, (int)state);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CalibrationStepTypeProxy getType() {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (CalibrationStepTypeProxy)ret;
  }

  public virtual void runAction(ICalibrationParameterVector parameters) {
    // Only the vector's native address is passed, and the vector wrapper's ownership flag is left
    // as it was.
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_runAction(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void prepare() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_prepare(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_reset(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void confirm() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_confirm(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancel() {
    BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_cancel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isConfirmed() {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_isConfirmed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isCanceled() {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_isCanceled(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isProgressUpdateSupported() {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_isProgressUpdateSupported(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native result becomes null. Otherwise the wrapper is built with ownership false, so
  /// disposing it never deletes the step it views. The wrapper is created before the
  /// pending-exception check and is dropped if that check throws.
  /// </summary>
  public static ICalibrationStepAutomaticProxy getCalibrationStepAutomatic(ICalibrationStepProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getCalibrationStepAutomatic(getCPtr(iObj));
    ICalibrationStepAutomaticProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepAutomaticProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the automatic accessor, for the manual view.
  /// </summary>
  public static ICalibrationStepManualProxy getCalibrationStepManual(ICalibrationStepProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getCalibrationStepManual(getCPtr(iObj));
    ICalibrationStepManualProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepManualProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern, returning the result view whose extra methods are defined on
  /// ICalibrationStepResultProxy.
  /// </summary>
  public static ICalibrationStepResultProxy getCalibrationStepResult(ICalibrationStepProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationStepProxy_getCalibrationStepResult(getCPtr(iObj));
    ICalibrationStepResultProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationStepResultProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
