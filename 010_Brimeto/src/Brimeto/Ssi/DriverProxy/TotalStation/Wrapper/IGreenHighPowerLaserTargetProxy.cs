namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IGreenHighPowerLaserTargetProxy : ITargetProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base target proxy receives the upcast pointer, while swigCPtr keeps the derived one used
  /// by the laser-specific calls below.
  /// </summary>
  internal IGreenHighPowerLaserTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(App.Calibration.NativeBridge.IGreenHighPowerLaserTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IGreenHighPowerLaserTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership comes from the constructor flag; a non-owning wrapper only forgets its pointer
      // and never deletes the native target.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        App.Calibration.NativeBridge.delete_IGreenHighPowerLaserTargetProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool returnValue = false;
    if (obj == null) return returnValue;
    IGreenHighPowerLaserTargetProxy p = obj as IGreenHighPowerLaserTargetProxy;
    if (p == null) return returnValue;
    if ((swigCPtr.Handle != null) && (swigCPtr.Handle.Equals(p.swigCPtr.Handle)))
      returnValue = true;
    return returnValue;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setLaserMode(GreenHighPowerLaserModeProxy laserMode) {
    // The mode is passed as its underlying integer, so the managed enum values must match the
    // native numbering.
    App.Calibration.NativeBridge.IGreenHighPowerLaserTargetProxy_setLaserMode(swigCPtr, (int)laserMode);
    // Without this check a native failure would go unnoticed and the call would appear to succeed.
    if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual GreenHighPowerLaserModeProxy getLaserMode() {
    int ret = App.Calibration.NativeBridge.IGreenHighPowerLaserTargetProxy_getLaserMode(swigCPtr);
    if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    // Casting an int to an enum does not validate it, so an integer with no named member comes
    // back as an unnamed enum value rather than an error.
    return (GreenHighPowerLaserModeProxy)ret;
  }

  public virtual void setDistance(double distance) {
    // The distance is forwarded unchanged; any range checking happens on the native side and shows
    // up through the fault check.
    App.Calibration.NativeBridge.IGreenHighPowerLaserTargetProxy_setDistance(swigCPtr, distance);
    if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual double getDistance() {
    double ret = App.Calibration.NativeBridge.IGreenHighPowerLaserTargetProxy_getDistance(swigCPtr);
    if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual GreenHighPowerLaserStateProxy getState() {
    int ret = App.Calibration.NativeBridge.IGreenHighPowerLaserTargetProxy_getState(swigCPtr);
    if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    // The state, like the mode, arrives as an integer and is cast without validation.
    return (GreenHighPowerLaserStateProxy)ret;
  }

}

}
