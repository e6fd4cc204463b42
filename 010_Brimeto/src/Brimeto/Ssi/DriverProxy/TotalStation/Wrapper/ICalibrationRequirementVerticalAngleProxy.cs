/*
 * Wraps a native calibration requirement that holds a vertical angle range, and reads its minimum
 * and maximum through NativeBridge. The base class receives the pointer upcast to the general
 * requirement type, while this class keeps the derived pointer for its own calls. After each
 * native call, ExceptionDispatcher is checked, and a pending native error is rethrown, so the
 * caller never sees the returned value. getCalibrationRequirementVerticalAngle turns a general
 * requirement wrapper into this type as a non-owning view.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ICalibrationRequirementVerticalAngleProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  internal ICalibrationRequirementVerticalAngleProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.NativeBridge.ICalibrationRequirementVerticalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef GetVerticalAngleHandle(ICalibrationRequirementVerticalAngleProxy obj) {
    return  (( (obj == null)) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr );
  }
  
  ~ICalibrationRequirementVerticalAngleProxy() {
    Dispose();
  }

  public override void  Dispose (){
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.ICalibrationRequirementVerticalAngleProxy_Dispose(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls, including the finalizer's, skip the native
        // release; after that, Equals treats disposed instances as equal and GetHashCode returns
        // 0.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null,System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ICalibrationRequirementVerticalAngleProxy other = obj as ICalibrationRequirementVerticalAngleProxy;
    if (other == null) return  ( false);
    // Equality is by native address, so two wrappers over the same native object are equal;
    // converting to 64 bits works for both pointer widths.
    return  ( (other.swigCPtr.Handle.ToInt64()) == (swigCPtr.Handle.ToInt64()) );
  }

  public override int GetHashCode() {
    return  (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalAngleMin() {
    double ret = global::App.Calibration.NativeBridge.ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMin(swigCPtr);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return  (ret);
  }

  public virtual double getVerticalAngleMax() {
    double ret = global::App.Calibration.NativeBridge.ICalibrationRequirementVerticalAngleProxy_getVerticalAngleMax(swigCPtr);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return  (ret);
  }

  public static ICalibrationRequirementVerticalAngleProxy getCalibrationRequirementVerticalAngle(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy iObj) {
    global::System.IntPtr cPtr = global::App.Calibration.NativeBridge.getCalibrationRequirementVerticalAngle(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationRequirementProxy.getCPtr(iObj));
    // A zero pointer from the bridge yields null; otherwise the wrapper is built with cMemoryOwn
    // false, so disposing it leaves the native object alive.
    ICalibrationRequirementVerticalAngleProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ICalibrationRequirementVerticalAngleProxy(cPtr, false);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return  ( ret);
  }

}

}
