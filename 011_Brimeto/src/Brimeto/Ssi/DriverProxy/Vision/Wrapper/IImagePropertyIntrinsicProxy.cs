/*
 * Wraps a native intrinsic image property. The object keeps its native pointer and gives the base
 * a pointer converted by GetIntrinsicBasePtr. The static getContractProperty returns a non-owning
 * IIntrinsicImagePropertyProxy, or null, after a pending-exception check. Dispose frees the native
 * object once, when owned.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IImagePropertyIntrinsicProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  public
          IImagePropertyIntrinsicProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.GetIntrinsicBasePtr(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this object, which keeps the wrapper reachable while a native
    // call that receives the handle is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyIntrinsicProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyIntrinsicProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // All work is under lock(this), so concurrent Dispose calls cannot both see a nonzero handle
      // and release twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.ReleaseIntrinsicHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
      IImagePropertyIntrinsicProxy other = obj as IImagePropertyIntrinsicProxy;
      if (other == null)
        return false; 
      return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
      // The hash truncates the address to 32 bits, e.g. 0x200000001 gives 1; a disposed wrapper
      // hashes to 0.
      return (int)swigCPtr.Handle.ToInt64();
  }

  public
          static
          Brimeto.ContractsProxy.Wrapper.IIntrinsicImagePropertyProxy getContractProperty(IImagePropertyIntrinsicProxy iObj) {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.GetIntrinsicContractPtr(IImagePropertyIntrinsicProxy.getCPtr(iObj));
    // The returned wrapper has ownership false, so its lifetime does not control the native
    // contract object.
    Brimeto.ContractsProxy.Wrapper.IIntrinsicImagePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.IIntrinsicImagePropertyProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
  }

}

}
