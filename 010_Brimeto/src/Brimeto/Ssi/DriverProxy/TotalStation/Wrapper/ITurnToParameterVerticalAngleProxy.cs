/*
 * Wraps a native turn-to parameter that holds a vertical angle. Each getter and setter forwards to
 * a NativeBridge call and then rethrows any exception the native side leaves pending. Dispose
 * deletes the native object only when this wrapper owns it, then chains to the base Dispose.
 * Equality and hash codes follow the native pointer, not the managed reference.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToParameterVerticalAngleProxy : ITurnToParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while this class keeps the
  /// unconverted cPtr for its own calls.
  /// </summary>
  internal ITurnToParameterVerticalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITurnToParameterVerticalAngleProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToParameterVerticalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterVerticalAngleProxy() 
  {
    Dispose();
  }

  public override void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Clearing ownership before the delete and zeroing the handle afterwards means a
            // second call skips the delete, such as the finalizer running after an explicit
            // Dispose.
            swigCMemOwn = false;
            NativeBridge.delete_ITurnToParameterVerticalAngleProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
  }

  public override bool Equals(object obj) {
    if (!(obj is ITurnToParameterVerticalAngleProxy)) return false;
    bool ret = ((long)ITurnToParameterVerticalAngleProxy.GetCPtr((ITurnToParameterVerticalAngleProxy)obj).Handle == (long)swigCPtr.Handle);
    return ret;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalAngle() {
    double ret = NativeBridge.ITurnToParameterVerticalAngleProxy_getVerticalAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setVerticalAngle(double verticalAngle) {
    NativeBridge.ITurnToParameterVerticalAngleProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public override TurnToParameterTypeProxy getTurnToParameterType() {
    TurnToParameterTypeProxy ret = (TurnToParameterTypeProxy)NativeBridge.ITurnToParameterVerticalAngleProxy_getTurnToParameterType(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
