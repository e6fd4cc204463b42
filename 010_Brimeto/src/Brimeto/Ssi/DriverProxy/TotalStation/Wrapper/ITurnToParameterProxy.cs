/*
 * Base wrapper for native turn-to parameter objects. It holds a native handle and an ownership
 * flag that the angle-specific wrappers share. It reports the parameter type and offers static
 * converters that ask native code for a more specific view of a parameter. Each converter returns
 * a non-owning wrapper of the matching subclass, or null when native code returns a zero pointer.
 * Every native call is followed by a NativeBridge.ExceptionDispatcher check that rethrows faults.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITurnToParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Derived wrappers clear this flag in their own Dispose before calling this one. This Dispose
  /// then only zeroes its handle instead of deleting a second time.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITurnToParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITurnToParameterProxy obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer rather than
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITurnToParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITurnToParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(System.Object obj) {
    if (obj == null)
      return false;
    if (!(obj is ITurnToParameterProxy))
      return false;

    return this.swigCPtr.Handle.ToInt64() == ((ITurnToParameterProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual TurnToParameterTypeProxy getTurnToParameterType() {
    int ret = NativeBridge.ITurnToParameterProxy_getTurnToParameterType(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (TurnToParameterTypeProxy)ret;
  }

  public static ITurnToParameterHorizontalAngleProxy getTurnToParameterHorizontalAngle(ITurnToParameterProxy iObj) {
    IntPtr cPtr = NativeBridge.ITurnToParameterProxy_getTurnToParameterHorizontalAngle(ITurnToParameterProxy.GetCPtr(iObj));
    // A zero pointer from native code becomes null. Otherwise the wrapper is built with ownership
    // false, so disposing or finalizing it frees nothing, and it is usable only while the native
    // object's owner keeps that object alive. A null iObj is passed to native code as a zero
    // handle.
    ITurnToParameterHorizontalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterHorizontalAngleProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ITurnToParameterVerticalAngleProxy getTurnToParameterVerticalAngle(ITurnToParameterProxy iObj) {
    IntPtr cPtr = NativeBridge.ITurnToParameterProxy_getTurnToParameterVerticalAngle(ITurnToParameterProxy.GetCPtr(iObj));
    ITurnToParameterVerticalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterVerticalAngleProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ITurnToParameterAngleProxy getTurnToParameterAngle(ITurnToParameterProxy iObj) {
    IntPtr cPtr = NativeBridge.ITurnToParameterProxy_getTurnToParameterAngle(ITurnToParameterProxy.GetCPtr(iObj));
    ITurnToParameterAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterAngleProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
