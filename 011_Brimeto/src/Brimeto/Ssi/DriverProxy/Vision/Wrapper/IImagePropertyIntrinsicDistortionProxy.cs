/*
 * Wraps a native intrinsic distortion image property. It keeps the native pointer and passes the
 * base class a pointer converted by GetIntrinsicDistortionBasePtr. The static getContractProperty
 * turns a native lookup into a non-owning contract wrapper, or null. Dispose frees the native
 * object once, and only when this wrapper was created with ownership.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IImagePropertyIntrinsicDistortionProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  public
          IImagePropertyIntrinsicDistortionProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.GetIntrinsicDistortionBasePtr(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyIntrinsicDistortionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyIntrinsicDistortionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared first so that no later path can reach the release call a second
          // time.
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.ReleaseIntrinsicDistortionHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The finalizer is suppressed before base.Dispose so the base part is released through this
      // call and not again by the finalizer.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
      IImagePropertyIntrinsicDistortionProxy other = obj as IImagePropertyIntrinsicDistortionProxy;
      if (other == null)
        return false; 
      return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
  }

  public
          static
          Brimeto.ContractsProxy.Wrapper.IIntrinsicDistortionImagePropertyProxy getContractProperty(IImagePropertyIntrinsicDistortionProxy iObj) {
    // A null iObj sends a zero handle to the native lookup rather than throwing here.
    IntPtr cPtr = global::CaptureParameters.NativeMethods.GetIntrinsicDistortionContractPtr(IImagePropertyIntrinsicDistortionProxy.getCPtr(iObj));
    // Ownership is false, so the caller must not expect disposing this contract wrapper to free
    // anything.
    Brimeto.ContractsProxy.Wrapper.IIntrinsicDistortionImagePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.IIntrinsicDistortionImagePropertyProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
  }

}

}
