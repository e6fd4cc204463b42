namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native contract proxy: output image size and the window of the sensor it was cut from, in pixels. Its entry points sit in the vision module.
/// </summary>
public class IIntrinsicCroppingPropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IIntrinsicCroppingPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IIntrinsicCroppingPropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IIntrinsicCroppingPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual int getImageWidth() {
    int ret = NativeMethods.IIntrinsicCroppingPropertyProxy_getImageWidth(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getImageHeight() {
    int ret = NativeMethods.IIntrinsicCroppingPropertyProxy_getImageHeight(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getSourceColumnInPixel() {
    int ret = NativeMethods.IIntrinsicCroppingPropertyProxy_getSourceColumnInPixel(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getSourceRowInPixel() {
    int ret = NativeMethods.IIntrinsicCroppingPropertyProxy_getSourceRowInPixel(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getSourceWidthInPixel() {
    int ret = NativeMethods.IIntrinsicCroppingPropertyProxy_getSourceWidthInPixel(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getSourceHeightInPixel() {
    int ret = NativeMethods.IIntrinsicCroppingPropertyProxy_getSourceHeightInPixel(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
