namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IGreenHighPowerLaserCollimationErrorProxy : ICollimationErrorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base proxy receives the upcast pointer, so inherited collimation error calls act on the
  /// same native object through its base type.
  /// </summary>
  internal IGreenHighPowerLaserCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(App.Calibration.NativeBridge.IGreenHighPowerLaserCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IGreenHighPowerLaserCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The native object is deleted only when this wrapper owns it; the flag is cleared first so
      // that deletion happens at most once.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        App.Calibration.NativeBridge.delete_IGreenHighPowerLaserCollimationErrorProxy(swigCPtr);
      }
      // Zeroing the handle means any later native call through this wrapper receives a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool returnValue = false;
    if (obj == null) return returnValue;
    IGreenHighPowerLaserCollimationErrorProxy p = obj as IGreenHighPowerLaserCollimationErrorProxy;
    if (p == null) return returnValue;
    if ((swigCPtr.Handle != null) && (swigCPtr.Handle.Equals(p.swigCPtr.Handle)))
      returnValue = true;
    return returnValue;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
