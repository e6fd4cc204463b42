namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Wraps one native capture parameter of any type; getType tells which typed view the
/// getCaptureParameterX casts may hand out (a cast of another type gives null).
/// </summary>
public class ICaptureParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICaptureParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ICaptureParameterProxy other = obj as ICaptureParameterProxy;
    return other != null && swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CaptureParameterTypeProxy getType() {
    int ret = NativeMethods.ICaptureParameterProxy_getType(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (CaptureParameterTypeProxy)ret;
  }

  public static ICaptureParameterBrightnessProxy getCaptureParameterBrightness(ICaptureParameterProxy captureParameter) {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterBrightness(getCPtr(captureParameter));
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterBrightnessProxy(cPtr, false);
  }

  public static ICaptureParameterFrameProxy getCaptureParameterFrame(ICaptureParameterProxy captureParameter) {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterFrame(getCPtr(captureParameter));
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterFrameProxy(cPtr, false);
  }

  public static ICaptureParameterFrameRateMaximumProxy getCaptureParameterFrameRateMaximum(ICaptureParameterProxy captureParameter) {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterFrameRateMaximum(getCPtr(captureParameter));
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterFrameRateMaximumProxy(cPtr, false);
  }

  public virtual ICaptureParameterImageFormatProxy getCaptureParameterImageFormat() {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterImageFormat(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterImageFormatProxy(cPtr, false);
  }

  public virtual ICaptureParameterImageResolutionProxy getCaptureParameterImageResolution() {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterImageResolution(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterImageResolutionProxy(cPtr, false);
  }

  public virtual ICaptureParameterOpticalZoomProxy getCaptureParameterOpticalZoom() {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterOpticalZoom(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterOpticalZoomProxy(cPtr, false);
  }

  public virtual ICaptureParameterPanoramaOverlapProxy getCaptureParameterPanoramaOverlap() {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterPanoramaOverlap(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterPanoramaOverlapProxy(cPtr, false);
  }

  public virtual ICaptureParameterSharpnessProxy getCaptureParameterSharpness() {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterSharpness(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterSharpnessProxy(cPtr, false);
  }

  public virtual ICaptureParameterVideoDigitalZoomProxy getCaptureParameterVideoDigitalZoom() {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterVideoDigitalZoom(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterVideoDigitalZoomProxy(cPtr, false);
  }

  public virtual ICaptureParameterVideoQualityProxy getCaptureParameterVideoQuality() {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterVideoQuality(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterVideoQualityProxy(cPtr, false);
  }

  public virtual ICaptureParameterVideoResolutionProxy getCaptureParameterVideoResolution() {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterVideoResolution(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterVideoResolutionProxy(cPtr, false);
  }

  public virtual ICaptureParameterWhiteBalanceProxy getCaptureParameterWhiteBalance() {
    IntPtr cPtr = NativeMethods.ICaptureParameterProxy_getCaptureParameterWhiteBalance(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (cPtr == IntPtr.Zero) ? null : new ICaptureParameterWhiteBalanceProxy(cPtr, false);
  }

}

}
