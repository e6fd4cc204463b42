/*
 * Managed proxy for an autolock automatic calibration. It is obtained from a general calibration
 * container through the static getAutolockAutomaticCalibration. That lookup returns null when the
 * native side yields a zero pointer, and any wrapper it returns does not own the native object.
 * Native calls and disposal follow the same handle pattern as the other proxies.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAutolockAutomaticCalibrationProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to ICalibrationContainerProxy, and the derived pointer is kept here
  /// for this class's native calls.
  /// </summary>
  internal IAutolockAutomaticCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IAutolockAutomaticCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IAutolockAutomaticCalibrationProxy obj) {
    // The (object) cast forces a reference comparison that skips any == overload.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAutolockAutomaticCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IAutolockAutomaticCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IAutolockAutomaticCalibrationProxy other = obj as IAutolockAutomaticCalibrationProxy;
    // The (object) cast again keeps the null test a plain reference check.
    if ((object)other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static IAutolockAutomaticCalibrationProxy getAutolockAutomaticCalibration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr cPtr = NativeBridge.IAutolockAutomaticCalibrationProxy_getAutolockAutomaticCalibration(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // A zero pointer maps to null. Otherwise the wrapper is created non-owning, so its own Dispose
    // skips the native delete.
    IAutolockAutomaticCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new IAutolockAutomaticCalibrationProxy(cPtr, false);
    // The fault check runs after the wrapper is built; if it throws, the new non-owning wrapper is
    // simply dropped.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
