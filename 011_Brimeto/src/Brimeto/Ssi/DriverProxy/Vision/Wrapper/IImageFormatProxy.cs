/*
 * Wraps a native image format object and serves as the base class for specific format proxies such
 * as the JPEG one. It holds the native pointer and an ownership flag that derived classes share;
 * Dispose deletes the native object only when it is owned, and derived Dispose methods clear the
 * flag first so the delete happens once. clone produces a new owned copy, and getIImageFormatJpeg
 * gives a JPEG view. Both return null for a zero pointer and throw any exception pending after the
 * native call.
 */
using System;
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
  using System.Runtime.InteropServices;
  
  public class IImageFormatProxy : global::System.IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Protected so that derived proxies can clear it before their own delete, which stops this
    /// class from deleting the same object again.
    /// </summary>
    protected bool swigCMemOwn;

    public IImageFormatProxy(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(IImageFormatProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~IImageFormatProxy() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CaptureParameters.NativeMethods.delete_IImageFormatProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IImageFormatProxy) {
        IImageFormatProxy p = (IImageFormatProxy)obj;
        equal = (this.swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }

    public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
    }

    public virtual ImageFormatTypeProxy getFormatType() {
      ImageFormatTypeProxy ret = (ImageFormatTypeProxy)global::CaptureParameters.NativeMethods.IImageFormatProxy_getFormatType(swigCPtr);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }

    public virtual IImageFormatProxy clone() {
      IntPtr cPtr = global::CaptureParameters.NativeMethods.IImageFormatProxy_clone(swigCPtr);
      // Unlike the other proxies returned here, the copy is owned, so the caller must Dispose it
      // or leave it to the finalizer. It is wrapped as the base type, and getIImageFormatJpeg
      // gives a JPEG view of it.
      IImageFormatProxy ret = (cPtr == IntPtr.Zero) ? null : new IImageFormatProxy(cPtr, true);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }

    public static IImageFormatJpegProxy getIImageFormatJpeg(IImageFormatProxy iObj) {
      IntPtr cPtr = global::CaptureParameters.NativeMethods.IImageFormatProxy_getIImageFormatJpeg(IImageFormatProxy.getCPtr(iObj));
      // The JPEG view is non-owning, so disposing it never deletes the native format.
      IImageFormatJpegProxy ret = (cPtr == IntPtr.Zero) ? null : new IImageFormatJpegProxy(cPtr, false);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    
  }
  
}
