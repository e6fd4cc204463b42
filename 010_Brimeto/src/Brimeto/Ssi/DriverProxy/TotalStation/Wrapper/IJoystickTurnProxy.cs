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

  internal static HandleRef getCPtr(IJoystickTurnProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The preset-direction view of this turn, not owned; null when the turn is of another kind.
  /// </summary>
  public static IJoystickTurnPresetDirectionProxy getJoystickTurnPresetDirection(IJoystickTurnProxy iObj) {
    IntPtr cPtr = NativeBridge.IJoystickTurnProxy_getJoystickTurnPresetDirection(IJoystickTurnProxy.getCPtr(iObj));
    IJoystickTurnPresetDirectionProxy ret = (cPtr == IntPtr.Zero) ? null : new IJoystickTurnPresetDirectionProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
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
