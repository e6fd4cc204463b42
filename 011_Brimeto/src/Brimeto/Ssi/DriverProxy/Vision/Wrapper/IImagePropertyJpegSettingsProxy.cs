/*
 * Wraps a native JPEG settings image property and reads its quality through a native call. Each
 * read checks ExceptionGuard so that a native error is thrown here. The constructor passes the
 * base class a pointer converted by GetJpegSettingsBasePtr, and Dispose releases the native object
 * once, and only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IImagePropertyJpegSettingsProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  public
          IImagePropertyJpegSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.GetJpegSettingsBasePtr(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyJpegSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyJpegSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // After a first Dispose the handle is zero, so repeat calls do not reach the native release.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.ReleaseJpegSettingsHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
      IImagePropertyJpegSettingsProxy other = obj as IImagePropertyJpegSettingsProxy;
      if (other == null)
        return false; 
      // Two disposed wrappers both hold address zero and so compare equal.
      return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
  }

  public
          virtual double getQuality() {
    // After Dispose the handle is zero, and that zero handle is what gets passed to the native
    // call.
    double ret = global::CaptureParameters.NativeMethods.GetJpegQuality(swigCPtr);
    // A pending native exception is thrown before the returned double reaches the caller.
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
  }

}

}
