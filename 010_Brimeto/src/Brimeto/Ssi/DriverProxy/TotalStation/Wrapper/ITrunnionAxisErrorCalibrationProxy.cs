/*
 * Wraps the native trunnion-axis-error calibration as a subtype of the common calibration
 * container wrapper and lets callers narrow a container wrapper to this type. The constructor
 * gives the base an upcast pointer and keeps the derived pointer here. Dispose deletes the native
 * object only when this wrapper owns it, then disposes the base. The static narrowing method
 * rethrows any error the native side recorded and otherwise returns a non-owning view, or null.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITrunnionAxisErrorCalibrationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal ITrunnionAxisErrorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITrunnionAxisErrorCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITrunnionAxisErrorCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrunnionAxisErrorCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // This level's pointer is released first; base.Dispose then runs inside the same lock for the
    // base wrapper's own pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITrunnionAxisErrorCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITrunnionAxisErrorCalibrationProxy)
      equal = (((ITrunnionAxisErrorCalibrationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static ITrunnionAxisErrorCalibrationProxy getTrunnionAxisErrorCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = NativeBridge.ITrunnionAxisErrorCalibrationProxy_getTrunnionAxisErrorCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // Narrowing yields a wrapper without ownership, so disposing the result never deletes the
    // native object; a zero pointer from the native call becomes null.
    ITrunnionAxisErrorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITrunnionAxisErrorCalibrationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
