/*
 * Wraps a native intrinsic image property. Its static getContractProperty returns the related
 * object as an IIntrinsicCroppingPropertyProxy. The constructor gives the base class a pointer
 * converted by GetIntrinsicImageBasePtr and keeps the original pointer. Native reads are checked
 * through ExceptionGuard, and Dispose releases the native object only if this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IImagePropertyIntrinsicImageProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  public
          IImagePropertyIntrinsicImageProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.GetIntrinsicImageBasePtr(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyIntrinsicImageProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyIntrinsicImageProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so only finalizer suppression and the
      // base disposal run.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // This frees the derived native object; the base pointer is handled by base.Dispose
          // below.
          global::CaptureParameters.NativeMethods.ReleaseIntrinsicImageHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
      IImagePropertyIntrinsicImageProxy other = obj as IImagePropertyIntrinsicImageProxy;
      if (other == null)
        return false; 
      // The `as` cast also accepts subclasses, so any such wrapper at the same native address is
      // equal.
      return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
  }

  public
          static
          Brimeto.ContractsProxy.Wrapper.IIntrinsicCroppingPropertyProxy getContractProperty(IImagePropertyIntrinsicImageProxy iObj) {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.GetIntrinsicImageContractPtr(IImagePropertyIntrinsicImageProxy.getCPtr(iObj));
    // A zero pointer yields null; otherwise the wrapper does not own the native object and never
    // releases it.
    Brimeto.ContractsProxy.Wrapper.IIntrinsicCroppingPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.IIntrinsicCroppingPropertyProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
  }

}

}
