using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Service information proxy for the laser's low-power runtime; the base class receives the upcast pointer.
/// </summary>
public class ILaserLowPowerRuntimeInfoProxy : ILongServiceInfo {
  private HandleRef swigCPtr;

  internal ILaserLowPowerRuntimeInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ILaserLowPowerRuntimeInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ILaserLowPowerRuntimeInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeBridge.delete_ILaserLowPowerRuntimeInfoProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
