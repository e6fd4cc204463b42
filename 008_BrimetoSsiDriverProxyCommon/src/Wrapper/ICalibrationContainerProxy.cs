/*
 * Wraps a native calibration container. Through it, managed code reads and replaces calibration
 * steps, subscribes step-change listeners, creates parameters, queries the supported parameter and
 * requirement types, and runs a calibration. Every method passes this object's native pointer and
 * the pointers of its arguments to a native entry point, then rethrows any pending native
 * exception. Returned vectors and created parameters are owned by their new wrappers, while
 * requirement wrappers are not.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class ICalibrationContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared on the first delete so the object
  /// is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ICalibrationContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer for null
  /// arguments.
  /// </summary>
  public static HandleRef getCPtr(ICalibrationContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so repeated Dispose calls, including
      // the finalizer's, do nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is ICalibrationContainerProxy) {
      ICalibrationContainerProxy mock = (ICalibrationContainerProxy)obj;
      equal = (mock.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

    public override int GetHashCode() {
        return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual ICalibrationStepVector getSteps() {
    // The wrapper is built with ownership before the pending check, so if an exception is thrown,
    // the unreturned vector is freed later by its finalizer.
    ICalibrationStepVector ret = new ICalibrationStepVector(BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_getSteps(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public virtual void setSteps(ICalibrationStepVector steps) {
    // Only the vector's native pointer is passed, so a null vector reaches native code as a null
    // pointer.
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_setSteps(swigCPtr, ICalibrationStepVector.getCPtr(steps));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public virtual void addCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    // Only the listener's native pointer is passed; nothing here keeps the listener's managed
    // object reachable, so the caller must hold it for as long as it stays registered.
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_addCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public virtual void removeCalibrationStepChangedListener(ICalibrationStepChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_removeCalibrationStepChangedListener(swigCPtr, ICalibrationStepChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public virtual CalibrationTypeProxy getType() {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_getType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return (CalibrationTypeProxy)ret;
  }

  /// <summary>
  /// Returns only when the native call returns, and native errors surface afterwards as a rethrown
  /// exception.
  /// </summary>
  public virtual void runCalibrationBlocking(ICalibrationParameterVector parameters) {
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_runCalibrationBlocking(swigCPtr, ICalibrationParameterVector.getCPtr(parameters));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public virtual void onCalibrationStepChanged(ICalibrationStepProxy step) {
    BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_onCalibrationStepChanged(swigCPtr, ICalibrationStepProxy.getCPtr(step));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public virtual ICalibrationParameterProxy createParameter(CalibrationParameterTypeProxy parameterType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_createParameter(swigCPtr, (int)parameterType);
    // A zero pointer becomes null rather than an empty wrapper, so callers must check for null. A
    // non-null result owns its native parameter.
    ICalibrationParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICalibrationParameterProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public virtual CalibrationParameterTypeVector listSupportedCalibrationParameterTypes() {
    CalibrationParameterTypeVector ret = new CalibrationParameterTypeVector(BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public virtual bool isSupported(CalibrationParameterTypeProxy type) {
    bool ret = BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_isSupported(swigCPtr, (int)type);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public virtual ICalibrationRequirementProxy getCalibrationRequirement(CalibrationRequirementTypeProxy type) {
    // Ownership is false, so disposing the returned wrapper never deletes the native requirement.
    // A zero pointer still yields a wrapper instead of null.
    ICalibrationRequirementProxy ret = new ICalibrationRequirementProxy(BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_getCalibrationRequirement(swigCPtr, (int)type), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public virtual CalibrationRequirementTypeVector listSupportedCalibrationRequirementTypes() {
    CalibrationRequirementTypeVector ret = new CalibrationRequirementTypeVector(BrimetoSsiCommonPINVOKE.ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }
}
}
