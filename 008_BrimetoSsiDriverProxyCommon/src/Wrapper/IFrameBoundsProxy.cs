/*
 * Wraps a native frame bounds object that reports a bounding rectangular frame and horizontal and
 * vertical spans. It owns the native object only when built with cMemoryOwn true, and then deletes
 * it once, in Dispose or the finalizer. Each query passes the stored pointer to a native entry
 * point and throws any exception left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IFrameBoundsProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can clear it before calling base.Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  public IFrameBoundsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameBoundsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameBoundsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameBoundsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Stops the finalizer from running Dispose again after an explicit call.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) return false;
    IFrameBoundsProxy o = obj as IFrameBoundsProxy;
    if (o == null) return false;
    return swigCPtr.Handle.ToInt64() == o.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IFrameRectangularProxy getBoundingFrame() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameBoundsProxy_getBoundingFrame(swigCPtr);
    // A zero native pointer yields null; otherwise the frame is wrapped without ownership, so
    // disposing it does not delete the native frame.
    IFrameRectangularProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRectangularProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHorizontalSpan() {
    // Read straight from native code; no value is computed from the bounding frame here.
    double ret = BrimetoSsiCommonPINVOKE.IFrameBoundsProxy_getHorizontalSpan(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalSpan() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameBoundsProxy_getVerticalSpan(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
