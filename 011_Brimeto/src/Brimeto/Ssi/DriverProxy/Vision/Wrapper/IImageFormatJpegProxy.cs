/*
 * Wraps a native JPEG image format and exposes its quality as a double that is read and written
 * through native calls, with any exception pending after each call thrown here. It extends
 * IImageFormatProxy with the same two-pointer scheme: the base holds the upcast pointer and the
 * ownership flag, and this class holds the JPEG pointer.
 */
using System;
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
  using System.Runtime.InteropServices;
  
  public class IImageFormatJpegProxy : IImageFormatProxy {
    private HandleRef swigCPtr;
    public IImageFormatJpegProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.IImageFormatJpegProxy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    public static new HandleRef getCPtr(IImageFormatJpegProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    ~IImageFormatJpegProxy() {
      Dispose();
    }
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The flag is cleared first, so the base.Dispose that follows only zeroes the base
            // handle and does not delete again.
            global::CaptureParameters.NativeMethods.delete_IImageFormatJpegProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IImageFormatJpegProxy) {
        IImageFormatJpegProxy p = (IImageFormatJpegProxy)obj;
        equal = (this.swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    public virtual double getQuality() {
      double ret = global::CaptureParameters.NativeMethods.IImageFormatJpegProxy_getQuality(swigCPtr);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    public virtual void setQuality(double quality) {
      // The value goes to native code unchanged, and no range check happens on this side.
      global::CaptureParameters.NativeMethods.IImageFormatJpegProxy_setQuality(swigCPtr, quality);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    }
    
  }
  
}
