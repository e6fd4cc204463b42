using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Service information proxy for the laser's high-power runtime; the base class receives the upcast pointer.
/// </summary>
public class ILaserHighPowerRuntimeInfoProxy : ILongServiceInfo {
  private HandleRef swigCPtr;

  internal ILaserHighPowerRuntimeInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ILaserHighPowerRuntimeInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ILaserHighPowerRuntimeInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeBridge.delete_ILaserHighPowerRuntimeInfoProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
