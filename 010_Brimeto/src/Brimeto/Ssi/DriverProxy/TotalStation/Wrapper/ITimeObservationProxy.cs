/*
 * Wraps a native time observation as a subtype of ITSObservationProxy. The constructor hands an
 * upcast pointer to the base and keeps the underived pointer for this type's own native calls.
 * Dispose releases this type's native object when it is owned, then passes control to the base.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITimeObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the original pointer.
  /// </summary>
  internal ITimeObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITimeObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITimeObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITimeObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is inherited, so clearing it before base.Dispose means it no longer
          // reports ownership when the base runs.
          swigCMemOwn = false;
          NativeBridge.delete_ITimeObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
  if (obj is ITimeObservationProxy) {
    IntPtr otherCPtr = ((ITimeObservationProxy)obj).swigCPtr.Handle;
    equal = (((long)otherCPtr == (long)swigCPtr.Handle) ? true : false);
  }
  return equal;

  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getTimeUtc() {
    double ret = NativeBridge.ITimeObservationProxy_getTimeUtc(swigCPtr);
    // Any pending native exception is thrown before the value is returned.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
