/*
 * Wraps a native trunnion-axis error as a subtype of the instrument-error wrapper and exposes its
 * angle as a double. The constructor gives the base an upcast pointer and keeps the derived one
 * for getAngle. Dispose deletes the native object only when this wrapper owns it, then disposes
 * the base. getAngle rethrows any error the native side recorded instead of returning the value.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITrunnionAxisErrorProxy : IInstrumentErrorProxy {
  private HandleRef swigCPtr;

  internal ITrunnionAxisErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITrunnionAxisErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITrunnionAxisErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrunnionAxisErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITrunnionAxisErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base is disposed after this level's handle has been zeroed, still under the same lock,
      // so both levels are released in one call.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITrunnionAxisErrorProxy)
      equal = (((ITrunnionAxisErrorProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getAngle() {
    double ret = NativeBridge.ITrunnionAxisErrorProxy_getAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
