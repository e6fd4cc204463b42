/*
 * Wraps a native frame area as a frame, exposing its start and stop horizontal angles for reading
 * and writing. The base receives the pointer upcast by IFrameAreaProxy_SWIGUpcast, while this
 * class keeps the original pointer and uses it for the four angle calls. Each getter and setter
 * forwards one value across platform invoke and then throws any exception the native side left
 * pending. Nothing here relates start to stop or checks units or range.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IFrameAreaProxy : IFrameProxy {
  private HandleRef swigCPtr;

  public IFrameAreaProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameAreaProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameAreaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameAreaProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Cleared before the delete so base.Dispose, which runs next, finds no ownership and skips
        // deleting.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameAreaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) return false;
    IFrameAreaProxy o = obj as IFrameAreaProxy;
    if (o == null) return false;
    return swigCPtr.Handle.ToInt64() == o.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Equal handles give equal hash codes, which keeps this consistent with Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getStartHorizontalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameAreaProxy_getStartHorizontalAngle(swigCPtr);
    // The value that was read is discarded when a native exception is pending.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getStopHorizontalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameAreaProxy_getStopHorizontalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStartHorizontalAngle(double value) {
    BrimetoSsiCommonPINVOKE.IFrameAreaProxy_setStartHorizontalAngle(swigCPtr, value);
    // A pending native exception is thrown only after the set call has returned, so the native
    // call has already run with the value.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setStopHorizontalAngle(double value) {
    BrimetoSsiCommonPINVOKE.IFrameAreaProxy_setStopHorizontalAngle(swigCPtr, value);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
