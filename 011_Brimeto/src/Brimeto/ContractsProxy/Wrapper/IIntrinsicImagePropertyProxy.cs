namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native contract proxy: image size, principal distance and principal point, in pixels. Its entry points sit in the vision module.
/// </summary>
public class IIntrinsicImagePropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IIntrinsicImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IIntrinsicImagePropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IIntrinsicImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int getWidthInPixel() {
    int ret = NativeMethods.IIntrinsicImagePropertyProxy_getWidthInPixel(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getHeightInPixel() {
    int ret = NativeMethods.IIntrinsicImagePropertyProxy_getHeightInPixel(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getPrincipalDistanceInPixel() {
    double ret = NativeMethods.IIntrinsicImagePropertyProxy_getPrincipalDistanceInPixel(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getPrincipalPointColumnInPixel() {
    double ret = NativeMethods.IIntrinsicImagePropertyProxy_getPrincipalPointColumnInPixel(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getPrincipalPointRowInPixel() {
    double ret = NativeMethods.IIntrinsicImagePropertyProxy_getPrincipalPointRowInPixel(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
