namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <remarks>
/// <p>	This interface provides a method to set a joystick turn during a preset direction command.</p>
///  
/// </remarks>
public class IJoystickTurnPresetDirectionProxy : IJoystickTurnProxy {
  /// <summary>
  /// Kept separately from the base handle because the base receives the upcast address, which can
  /// differ from the derived pointer.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base is given the upcast pointer so that base methods operate on the native base
  /// subobject.
  /// </summary>
  internal IJoystickTurnPresetDirectionProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.NativeBridge.JoystickTurnPresetDirectionProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef GetCPtr(IJoystickTurnPresetDirectionProxy obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~IJoystickTurnPresetDirectionProxy() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The swigCMemOwn flag comes from the base and is shared. Clearing it here stops
        // base.Dispose from deleting the same object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.DeleteJoystickTurnPresetDirectionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called last and inside the lock, so the base releases its handle only after the derived
      // native object is gone.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IJoystickTurnPresetDirectionProxy o = obj as IJoystickTurnPresetDirectionProxy;
    if (o == null)
      return false;
    // Compares the derived native addresses only.
    return this.swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

/// <summary>
/// <p>	Get the method currently being used to turn the</br>
///  instrument when preset direction is used. See the definition</br>
///  of PresetDirectionCmd for a definition of the preset</br>
///  directions command enum.</p>
///  
/// </summary>
/// <returns>&gt; The preset direction command method</returns>

  public virtual DirectionPresetProxy getDirectionPreset() {
    // Casts the native int directly to the enum; a value with no defined member still passes
    // through unchecked.
    DirectionPresetProxy ret = (DirectionPresetProxy)global::App.Calibration.NativeBridge.JoystickTurnPresetDirectionProxyGetDirectionPreset(swigCPtr);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

/// <summary>
/// <p>	Set the method currently being used to turn the</br>
///  instrument when preset direction is used. See the definition</br>
///  of PresetDirectionCmd for a definition of the preset</br>
///  directions command enum.</p>
///  
/// </summary>
/// <param name="directionPreset">&gt; the type of preset direction command being used</param>

  public virtual void setDirectionPreset(DirectionPresetProxy directionPreset) {
    // The enum is passed as its underlying int value.
    global::App.Calibration.NativeBridge.JoystickTurnPresetDirectionProxySetDirectionPreset(swigCPtr, (int)directionPreset);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
  }

/// <summary>
/// <p>	Get the speed, in radians per second, used for the manual direction command</br>
///  or manual azimuth command.</p>
///  
/// </summary>
/// <returns>&gt; the speed in radians per second.</returns>

  public virtual double getSpeed() {
    double ret = global::App.Calibration.NativeBridge.JoystickTurnPresetDirectionProxyGetSpeed(swigCPtr);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

/// <summary>
/// <p>	Set the joystick speed override, in radians per second, used for the manual</br>
///  direction command or manual azimuth command.</p>
///  
/// </summary>
/// <param name="speed">&gt; the new speed value in radians per second, must be positive and not greater than the value returned from</br>
///  getMaximumSpeed()</param>

  public virtual void setSpeed(double speed) {
    // The value is passed as given. Any range rule, such as positive and at most
    // getMaximumSpeed(), is enforced on the native side and reported through the exception check.
    global::App.Calibration.NativeBridge.JoystickTurnPresetDirectionProxySetSpeed(swigCPtr, speed);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
  }

/// <summary>
/// <p>	Get the maximum speed, in radians per second, used for the manual direction command</br>
///  or manual azimuth command.</p>
///  
/// </summary>
/// <returns>&gt; the maximum speed in radians per second.</returns>

  public virtual double getMaximumSpeed() {
    // Read this before setSpeed to stay within the limit that setSpeed documents.
    double ret = global::App.Calibration.NativeBridge.JoystickTurnPresetDirectionProxyGetMaximumSpeed(swigCPtr);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
