namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native optical zoom parameter: its steps and the magnification of each.
/// </summary>
public class ICaptureParameterOpticalZoomProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICaptureParameterOpticalZoomProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ICaptureParameterOpticalZoomProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureParameterOpticalZoomProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ICaptureParameterOpticalZoomProxy other = obj as ICaptureParameterOpticalZoomProxy;
    return other != null && swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getNumberOfSteps() {
    int ret = NativeMethods.ICaptureParameterOpticalZoomProxy_getNumberOfSteps(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getZoomStep() {
    int ret = NativeMethods.ICaptureParameterOpticalZoomProxy_getZoomStep(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual void setZoomStep(int zoomStep) {
    NativeMethods.ICaptureParameterOpticalZoomProxy_setZoomStep(swigCPtr, zoomStep);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual double getMagnification(int zoomStep) {
    double ret = NativeMethods.ICaptureParameterOpticalZoomProxy_getMagnification(swigCPtr, zoomStep);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
