/*
 * Exposes a native collimation-error calibration as a managed proxy derived from the calibration
 * container proxy. Beside the shared lifetime and pointer-identity members, a static lookup asks
 * the native side for this calibration inside a given container. It wraps the result without
 * taking ownership, so disposing the returned proxy leaves the native object alive.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ICollimationErrorCalibrationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal
 ICollimationErrorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ICollimationErrorCalibration_SWIGUpcast(cPtr), cMemoryOwn) {
 swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ICollimationErrorCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICollimationErrorCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ICollimationErrorCalibration(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICollimationErrorCalibrationProxy)
      equal = (swigCPtr.Handle == ((ICollimationErrorCalibrationProxy)obj).swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  public static ICollimationErrorCalibrationProxy getCollimationErrorCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = NativeBridge.ICollimationErrorCalibrationProxy_getCollimationErrorCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // A zero pointer means the container holds no such calibration and yields null. Otherwise
    // cMemoryOwn is false, so this proxy's Dispose skips delete_ICollimationErrorCalibration and
    // the native object outlives the wrapper.
    ICollimationErrorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ICollimationErrorCalibrationProxy(cPtr, false);
    // The fault check runs after wrapping, so a faulted call throws and the new proxy is left to
    // the finalizer, which deletes nothing because it owns nothing.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
