/*
 * Wraps a native video-quality parameter object and exposes a getter and a setter for a double
 * quality value, both passed straight to NativeMethods. After each native call, any exception the
 * guard holds pending is thrown before the result is returned. Ownership of the native object
 * follows cMemoryOwn: Dispose deletes it only when this wrapper owns it, then clears the handle
 * and calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class ICaptureParameterVideoQualityProxy : ICaptureParameterProxy {
  private HandleRef swigCPtr;

  public ICaptureParameterVideoQualityProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.ICaptureParameterVideoQualityProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterVideoQualityProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterVideoQualityProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureParameterVideoQualityProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICaptureParameterVideoQualityProxy) {
      ICaptureParameterVideoQualityProxy p = (ICaptureParameterVideoQualityProxy)obj;
      // Equality is identity of the native pointer, so two wrappers over the same native object
      // compare equal; GetHashCode is derived from the same handle, which keeps the two
      // consistent.
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getVideoQuality() {
    double ret = NativeMethods.ICaptureParameterVideoQualityProxy_getVideoQuality(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual void setVideoQuality(double quality) {
    NativeMethods.ICaptureParameterVideoQualityProxy_setVideoQuality(swigCPtr, quality);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}
}
