/*
 * Exposes still-image capture from a native camera feature, both with and without a vector of
 * capture parameters. Both overloads call NativeMethods with this object's pointer, wrap a
 * non-zero result in an ICaptureProxy and rethrow any exception left pending in ExceptionGuard.
 * Disposal works as in the other feature wrappers: this level deletes the native object only when
 * it owns it, then defers to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
public class ICameraFeatureImageProxy : ICameraFeatureProxy {
  private HandleRef swigCPtr;

  public ICameraFeatureImageProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.ICameraFeatureImageProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraFeatureImageProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraFeatureImageProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.delete_ICameraFeatureImageProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    return (obj is ICameraFeatureImageProxy) && (swigCPtr.Handle == ((ICameraFeatureImageProxy)obj).swigCPtr.Handle);
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ICaptureProxy captureImage() {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraFeatureImageProxy_captureImage(swigCPtr);
    // The ownership flag is false, so disposing the returned wrapper never deletes the native
    // capture. A zero pointer yields null rather than a wrapper.
    ICaptureProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual ICaptureProxy captureImage(ICaptureParameterVector captureParameters) {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraFeatureImageProxy_captureImage__SWIG_1(swigCPtr, ICaptureParameterVector.GetCPtr(captureParameters));
    // The wrapper is built before the pending-exception check. On a throw it is simply dropped,
    // and because it is unowned, its finalizer frees nothing.
    ICaptureProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }
}
}
