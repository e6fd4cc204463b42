/*
 * Wraps a native digital-zoom parameter object so managed code can read the number of steps, read
 * and set the current zoom step, and ask for the magnification of a given step. Every call passes
 * the stored native pointer to a NativeMethods entry point and then throws any exception the guard
 * holds pending, so native failures reach managed callers as exceptions. The pointer and the
 * ownership flag stay in use until Dispose, which the finalizer also calls.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class ICaptureParameterVideoDigitalZoomProxy : IVideoCaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the result of the upcast call on cPtr, while this class keeps the raw
  /// cPtr for its own native calls.
  /// </summary>
  public ICaptureParameterVideoDigitalZoomProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.ICaptureParameterVideoDigitalZoomProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterVideoDigitalZoomProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterVideoDigitalZoomProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete means a repeated Dispose, whether explicit or from
        // the finalizer, never deletes the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureParameterVideoDigitalZoomProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICaptureParameterVideoDigitalZoomProxy) {
      ICaptureParameterVideoDigitalZoomProxy p = (ICaptureParameterVideoDigitalZoomProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getNumberOfSteps() {
    int ret = NativeMethods.ICaptureParameterVideoDigitalZoomProxy_getNumberOfSteps(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getZoomStep() {
    int ret = NativeMethods.ICaptureParameterVideoDigitalZoomProxy_getZoomStep(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual void setZoomStep(int step) {
    NativeMethods.ICaptureParameterVideoDigitalZoomProxy_setZoomStep(swigCPtr, step);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual double getMagnification(int zoomStep) {
    double ret = NativeMethods.ICaptureParameterVideoDigitalZoomProxy_getMagnification(swigCPtr, zoomStep);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}
}
