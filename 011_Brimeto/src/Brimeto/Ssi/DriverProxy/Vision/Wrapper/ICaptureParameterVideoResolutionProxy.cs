/*
 * Wraps a native video-resolution parameter object: it lists the resolutions the native side
 * supports, tests a single one, and reads or writes the current one. Resolutions cross the
 * boundary as the integer value of ResolutionProxy and come back cast from int, so the enum's
 * values must match the native numbering. Each call checks the guard for a pending exception right
 * after the native call.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class ICaptureParameterVideoResolutionProxy : IVideoCaptureParameterProxy {
  private HandleRef swigCPtr;

  public ICaptureParameterVideoResolutionProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.ICaptureParameterVideoResolutionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterVideoResolutionProxy obj) {
    // A null wrapper yields a zero handle, so callers can pass a null native pointer without
    // checking for null first.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterVideoResolutionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureParameterVideoResolutionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICaptureParameterVideoResolutionProxy) {
      ICaptureParameterVideoResolutionProxy p = (ICaptureParameterVideoResolutionProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ResolutionVector listSupportedResolutions() {
    // The returned vector is built with true as its ownership flag, in the same way this class is
    // built when it owns its native object.
    ResolutionVector ret = new ResolutionVector(NativeMethods.ICaptureParameterVideoResolutionProxy_listSupportedResolutions(swigCPtr), true);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(ResolutionProxy videoResolution) {
    bool ret = NativeMethods.ICaptureParameterVideoResolutionProxy_isSupported(swigCPtr, (int)videoResolution);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual ResolutionProxy getResolution() {
    int ret = NativeMethods.ICaptureParameterVideoResolutionProxy_getResolution(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    // The int is cast without being checked against the defined ResolutionProxy members, so an
    // unknown native value still comes back as that number.
    return (ResolutionProxy)ret;
  }

  public virtual void setResolution(ResolutionProxy resolution) {
    NativeMethods.ICaptureParameterVideoResolutionProxy_setResolution(swigCPtr, (int)resolution);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}
}
