/*
 * Wraps a native turn-to-feature object behind a handle, reports its feature type, and offers
 * static lookups that return the same object in narrower speed, dual-speed or servo-focus forms.
 * Ownership is fixed at construction: only an owning wrapper deletes the native object on Dispose
 * or finalization, and Dispose then zeroes the handle so a second Dispose does nothing. Equality
 * and hashing use the native pointer, so two wrappers around one object are equal.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;
	
public class ITurnToFeatureProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITurnToFeatureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITurnToFeatureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToFeatureProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITurnToFeatureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so an explicitly disposed wrapper is not
      // finalized later.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
      ITurnToFeatureProxy proxy = obj as ITurnToFeatureProxy;
      if (proxy == null)
         return false;

      return swigCPtr.Handle == proxy.swigCPtr.Handle;
  }

  public override int GetHashCode()
  {
      return (int)this.swigCPtr.Handle.ToInt64();
  }

  public 
    virtual TurnToFeatureTypeProxy getType() {
    // The native call returns an integer that is cast directly to the enum with no range check.
    TurnToFeatureTypeProxy ret = (TurnToFeatureTypeProxy)NativeBridge.ITurnToFeatureProxy_getType(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ITurnToFeatureSpeedProxy getTurnToFeatureSpeed(ITurnToFeatureProxy iObj) {
    // getCPtr turns a null iObj into a zero handle before the native call.
    IntPtr cPtr = NativeBridge.ITurnToFeatureProxy_getTurnToFeatureSpeed(ITurnToFeatureProxy.getCPtr(iObj));
	// A zero pointer means the object has no plain-speed form and yields null. Otherwise the
	// wrapper is created non-owning, so disposing it leaves the native object in place.
	ITurnToFeatureSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureSpeedProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ITurnToFeatureDualSpeedProxy getTurnToFeatureDualSpeed(ITurnToFeatureProxy iObj) {
    IntPtr cPtr = NativeBridge.ITurnToFeatureProxy_getTurnToFeatureDualSpeed(ITurnToFeatureProxy.getCPtr(iObj));
	ITurnToFeatureDualSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureDualSpeedProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ITurnToFeatureServoFocusProxy getTurnToFeatureServoFocus(ITurnToFeatureProxy iObj) {
    IntPtr cPtr = NativeBridge.ITurnToFeatureProxy_getTurnToFeatureServoFocus(ITurnToFeatureProxy.getCPtr(iObj));
	ITurnToFeatureServoFocusProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureServoFocusProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}
}
