namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IGreenHighPowerLaserCalibrationProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  internal IGreenHighPowerLaserCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(App.Calibration.NativeBridge.IGreenHighPowerLaserCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IGreenHighPowerLaserCalibrationProxy obj) {
    // Casting to object forces a plain reference check, so no overloaded equality operator can
    // take part in the null test.
    return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        App.Calibration.NativeBridge.delete_IGreenHighPowerLaserCalibrationProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool returnValue = false;
    if (obj == null) return returnValue;
    IGreenHighPowerLaserCalibrationProxy p = obj as IGreenHighPowerLaserCalibrationProxy;
    // Same plain reference check; a null or differently typed argument gives false.
    if ((object)p == null) return returnValue;
    if ((swigCPtr.Handle != null) && (swigCPtr.Handle.Equals(p.swigCPtr.Handle)))
      returnValue = true;
    return returnValue;
  }

  public override int GetHashCode() {
    // The native address is cast to int, so only its low 32 bits count; for example, address
    // 0x100000010 hashes to 16.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static IGreenHighPowerLaserCalibrationProxy getGreenHighPowerLaserCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy iObj) {
    IntPtr tmp = App.Calibration.NativeBridge.IGreenHighPowerLaserCalibrationProxy_getGreenHighPowerLaserCalibration(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationContainerProxy.getCPtr(iObj));
    // Passing false means disposing the returned wrapper deletes nothing, because the native
    // object stays owned elsewhere.
    IGreenHighPowerLaserCalibrationProxy ret = (tmp == IntPtr.Zero) ? null : new IGreenHighPowerLaserCalibrationProxy(tmp, false);
    // The fault check runs after the wrapper is built; if it throws, the new wrapper is simply
    // dropped without deleting anything.
    if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
