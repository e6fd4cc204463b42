namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;

/// <summary>
/// Base wrapper for a native joystick turn; the derived turn kinds hand it their upcast pointer.
/// </summary>
public class IJoystickTurnProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IJoystickTurnProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IJoystickTurnProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IJoystickTurnProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
