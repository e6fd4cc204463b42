/*
 * Wraps a native tilt compensator calibration, seen as a calibration container. Each proxy keeps
 * its own native pointer, and the base class holds an upcast one. Dispose deletes the native
 * object through this type before letting the base clean up. getTiltCompensatorCalibration obtains
 * this view from any container proxy.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITiltCompensatorCalibrationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the container type, while swigCPtr keeps the original
  /// pointer for calls made through this type.
  /// </summary>
  internal ITiltCompensatorCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITiltCompensatorCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITiltCompensatorCalibrationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltCompensatorCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The inherited flag is cleared first, so base.Dispose, which runs afterwards, sees the
        // object as no longer owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITiltCompensatorCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltCompensatorCalibrationProxy) {
      IntPtr otherCPtr = ((ITiltCompensatorCalibrationProxy)obj).swigCPtr.Handle;
      equal = (swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static ITiltCompensatorCalibrationProxy getTiltCompensatorCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = NativeBridge.ITiltCompensatorCalibrationProxy_getTiltCompensatorCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // A zero pointer gives null. Otherwise the proxy is created non-owning, so this class's
    // Dispose skips the native delete. It is created before the fault check, and a pending fault
    // discards it.
    ITiltCompensatorCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ITiltCompensatorCalibrationProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
