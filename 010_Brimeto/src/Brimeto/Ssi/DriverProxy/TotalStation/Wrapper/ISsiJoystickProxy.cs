namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::App.Calibration;
using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;

/// <summary>
/// Wraps the native joystick interface: turning the instrument in a direction until stopped, and the
/// turning-state events. Native errors are rethrown after each call.
/// </summary>
public class ISsiJoystickProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiJoystickProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiJoystickProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ISsiJoystickProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiJoystickProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual JoystickTurnTypeVector listSupportedTurnTypes() {
    JoystickTurnTypeVector ret = new JoystickTurnTypeVector(NativeBridge.ISsiJoystickProxy_listSupportedTurnTypes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual IJoystickTurnProxy createTurn(JoystickTurnTypeProxy turnType) {
    IntPtr cPtr = NativeBridge.ISsiJoystickProxy_createTurn(swigCPtr, (int)turnType);
    IJoystickTurnProxy ret = (cPtr == IntPtr.Zero) ? null : new IJoystickTurnProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void startJoystick(IJoystickTurnProxy turn) {
    NativeBridge.ISsiJoystickProxy_startJoystick(swigCPtr, IJoystickTurnProxy.getCPtr(turn));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void stopJoystick() {
    NativeBridge.ISsiJoystickProxy_stopJoystick(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual TurningStateProxy getTurningState() {
    int ret = NativeBridge.ISsiJoystickProxy_getTurningState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (TurningStateProxy)ret;
  }

  public virtual void addTurningStateChangedListener(ITurningStateChangedListenerProxy listener) {
    NativeBridge.ISsiJoystickProxy_addTurningStateChangedListener(swigCPtr, ITurningStateChangedListenerProxy.getCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeTurningStateChangedListener(ITurningStateChangedListenerProxy listener) {
    NativeBridge.ISsiJoystickProxy_removeTurningStateChangedListener(swigCPtr, ITurningStateChangedListenerProxy.getCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiJoystickProxy getSsiJoystick(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiJoystickProxy_getSsiJoystick(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiJoystickProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiJoystickProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
