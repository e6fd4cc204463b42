/*
 * Wraps a native automatic calibration step as a subclass of the step proxy. The constructor
 * passes an upcast pointer to the base class but keeps the original pointer for its own calls, so
 * the two levels may hold different addresses for one native object. Dispose clears the shared
 * ownership flag, deletes the object through the derived call, then runs the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationStepAutomaticProxy : ICalibrationStepProxy {
  private HandleRef swigCPtr;

  public ICalibrationStepAutomaticProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ICalibrationStepAutomaticProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepAutomaticProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepAutomaticProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepAutomaticProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICalibrationStepAutomaticProxy)
      equal = (((ICalibrationStepAutomaticProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual AutomaticActionProxy getAutomaticAction() {
    int ret = BrimetoSsiCommonPINVOKE.ICalibrationStepAutomaticProxy_getAutomaticAction(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The pending exception is checked before the cast, so a failed native call throws instead of
    // returning a value.
    return (AutomaticActionProxy)ret;
  }

}

}
