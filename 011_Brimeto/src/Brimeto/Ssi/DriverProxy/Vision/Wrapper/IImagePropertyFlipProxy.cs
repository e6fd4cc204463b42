/*
 * Wraps a native flip image property and reads its flip type through a native call that is checked
 * for a pending native exception. The constructor gives the base class a pointer converted by
 * GetFlipBasePtr and keeps the original pointer here. Dispose releases the native object once, and
 * only if this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IImagePropertyFlipProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  public
          IImagePropertyFlipProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.GetFlipBasePtr(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyFlipProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyFlipProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.ReleaseFlipHandle(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls, including the finalizer's, skip this block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
      IImagePropertyFlipProxy other = obj as IImagePropertyFlipProxy;
      if (other == null)
        return false; 
      return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
      // Only the low 32 bits of the address survive the cast: an address of 0x100000010 hashes to
      // 16. Equal wrappers share an address, so they always share a hash.
      return (int)swigCPtr.Handle.ToInt64();
  }

  public
          virtual FlipTypeProxy getFlipType() {
    int ret = global::CaptureParameters.NativeMethods.GetFlipTypeValue(swigCPtr);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      // The native int is cast without a range check, so a number outside FlipTypeProxy comes back
      // unchanged as an enum value.
      return (FlipTypeProxy)ret;
  }

}

}
