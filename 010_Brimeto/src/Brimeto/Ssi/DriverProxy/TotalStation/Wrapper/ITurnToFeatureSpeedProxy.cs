/*
 * Wraps a native turn-to-feature speed object so managed code can get and set the speed and read
 * the maximum speed. Every accessor makes one native call through NativeBridge. It then checks the
 * ExceptionDispatcher and throws any pending native exception before returning. Dispose frees this
 * layer's native object, zeroes its handle and then chains to ITurnToFeatureProxy.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToFeatureSpeedProxy : ITurnToFeatureProxy {
  private HandleRef swigCPtr;

  internal ITurnToFeatureSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITurnToFeatureSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToFeatureSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureSpeedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. A second Dispose, such as one from the
          // finalizer after an explicit call, sees false and skips the delete.
          swigCMemOwn = false;
          NativeBridge.delete_ITurnToFeatureSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    if (obj == null)
      return false;
    if (!(obj is ITurnToFeatureSpeedProxy))
      return false;

    return this.swigCPtr.Handle.ToInt64() == ((ITurnToFeatureSpeedProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Truncates the 64-bit native address to an int. Wrappers that Equals treats as equal share an
    // address, so they also share a hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getSpeed() {
    double ret = NativeBridge.ITurnToFeatureSpeedProxy_getSpeed(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setSpeed(double speed) {
    NativeBridge.ITurnToFeatureSpeedProxy_setSpeed(swigCPtr, speed);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual double getMaximumSpeed() {
    double ret = NativeBridge.ITurnToFeatureSpeedProxy_getMaximumSpeed(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
