/*
 * Managed proxy for an autolock calibration that is reached from a general calibration container
 * through the static getAutolockCalibration. The lookup returns null for a zero native pointer,
 * and otherwise returns a non-owning wrapper. Dispose zeroes this level's handle, deleting the
 * native object only if owned, and then calls the container base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAutolockCalibrationProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base container proxy receives the upcast pointer, and this class keeps the derived one.
  /// </summary>
  internal IAutolockCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IAutolockCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IAutolockCalibrationProxy obj) {
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAutolockCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is shared with the base and cleared before the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IAutolockCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IAutolockCalibrationProxy other = obj as IAutolockCalibrationProxy;
    if ((object)other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static IAutolockCalibrationProxy getAutolockCalibration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = NativeBridge.IAutolockCalibrationProxy_getAutolockCalibration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // A non-owning wrapper means disposing the result leaves the native calibration in place;
    // callers must check for null first.
    IAutolockCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAutolockCalibrationProxy(cPtr, false);
    // The pending exception check follows construction, so a native fault discards the created
    // wrapper.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
