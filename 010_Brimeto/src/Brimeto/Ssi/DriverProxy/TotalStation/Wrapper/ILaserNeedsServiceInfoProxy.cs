using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Service information proxy for whether the laser needs service; the base class receives the upcast pointer.
/// </summary>
public class ILaserNeedsServiceInfoProxy : IBoolServiceInfo {
  private HandleRef swigCPtr;

  internal ILaserNeedsServiceInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ILaserNeedsServiceInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ILaserNeedsServiceInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeBridge.delete_ILaserNeedsServiceInfoProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}

}
