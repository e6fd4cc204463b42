/*
 * Wraps a native turn-to-feature object that has separate vertical and horizontal angle speeds and
 * forwards each getter and setter through NativeBridge using this class's own handle. The base
 * class holds a second handle to the same native object, obtained by upcasting, and Dispose clears
 * both. After every native call the bridge's pending exception is checked and rethrown.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;
	
public class ITurnToFeatureDualSpeedProxy : ITurnToFeatureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the original one, so each
  /// level passes the native object at its own type; both levels share the one swigCMemOwn flag.
  /// </summary>
  internal ITurnToFeatureDualSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITurnToFeatureDualSpeedProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so callers can pass null straight to
  /// native code.
  /// </summary>
  internal static HandleRef getDualSpeedCPtr(ITurnToFeatureDualSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureDualSpeedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before base.Dispose runs, so the base sees the object as not owned
        // and only zeroes its own handle; the native object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITurnToFeatureDualSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
      ITurnToFeatureDualSpeedProxy proxy = obj as ITurnToFeatureDualSpeedProxy;
      if (proxy == null)
         return false;

      return swigCPtr.Handle == proxy.swigCPtr.Handle;
  }

  public override int GetHashCode()
  {
      return (int)this.swigCPtr.Handle.ToInt64();
  }

  public 
    virtual double getVerticalAngleSpeed() {
    double ret = NativeBridge.ITurnToFeatureDualSpeedProxy_getVerticalAngleSpeed(swigCPtr);
    // Native failures are recorded by the bridge rather than thrown across the boundary; the
    // failure is rethrown here and the value just read is dropped.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public 
    virtual void setVerticalAngleSpeed(double verticalAngleSpeed) {
    NativeBridge.ITurnToFeatureDualSpeedProxy_setVerticalAngleSpeed(swigCPtr, verticalAngleSpeed);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public 
    virtual double getHorizontalAngleSpeed() {
    double ret = NativeBridge.ITurnToFeatureDualSpeedProxy_getHorizontalAngleSpeed(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public 
    virtual void setHorizontalAngleSpeed(double horizontalAngleSpeed) {
    NativeBridge.ITurnToFeatureDualSpeedProxy_setHorizontalAngleSpeed(swigCPtr, horizontalAngleSpeed);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public 
    virtual double getMaximumSpeed() {
    double ret = NativeBridge.ITurnToFeatureDualSpeedProxy_getMaximumSpeed(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}
}
