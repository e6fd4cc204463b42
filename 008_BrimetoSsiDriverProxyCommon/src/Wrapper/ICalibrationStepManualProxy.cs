/*
 * Managed wrapper for a native manual calibration step, adding access to its manual action on top
 * of the base step proxy. The constructor gives the base the upcast pointer and keeps its own
 * pointer for calls specific to this type. Dispose clears the inherited ownership flag, deletes
 * the native object through this type's delete function and then calls the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICalibrationStepManualProxy : ICalibrationStepProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, while this class keeps the original
  /// pointer.
  /// </summary>
  public ICalibrationStepManualProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ICalibrationStepManualProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICalibrationStepManualProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICalibrationStepManualProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ICalibrationStepManualProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The inherited ownership flag is already false here whenever this method deleted the
      // object.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ICalibrationStepManualProxy other = obj as ICalibrationStepManualProxy;
    if (other == null) {
      return false;
    }
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ManualActionProxy getManualAction() {
    // The native call returns an integer, which is cast directly to the enum.
    int cppResult = BrimetoSsiCommonPINVOKE.ICalibrationStepManualProxy_getManualAction(swigCPtr); if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (ManualActionProxy)cppResult;
  }

}

}
