namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native image resolution parameter: the resolutions offered and the one chosen.
/// </summary>
public class ICaptureParameterImageResolutionProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICaptureParameterImageResolutionProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ICaptureParameterImageResolutionProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureParameterImageResolutionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ICaptureParameterImageResolutionProxy other = obj as ICaptureParameterImageResolutionProxy;
    return other != null && swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ResolutionVector listSupportedResolutions() {
    ResolutionVector ret = new ResolutionVector(NativeMethods.ICaptureParameterImageResolutionProxy_listSupportedResolutions(swigCPtr), true);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(ResolutionProxy resolution) {
    bool ret = NativeMethods.ICaptureParameterImageResolutionProxy_isSupported(swigCPtr, (int)resolution);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual ResolutionProxy getResolution() {
    ResolutionProxy ret = (ResolutionProxy)NativeMethods.ICaptureParameterImageResolutionProxy_getResolution(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual void setResolution(ResolutionProxy resolution) {
    NativeMethods.ICaptureParameterImageResolutionProxy_setResolution(swigCPtr, (int)resolution);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}

}
