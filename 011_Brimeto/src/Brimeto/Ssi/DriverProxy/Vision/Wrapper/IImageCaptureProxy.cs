/*
 * Wraps a native image capture and exposes its stream bytes, size, format, timestamp and imaging
 * properties through native calls. It derives from ICaptureProxy: the base receives an upcast
 * pointer and the ownership flag, while this class keeps its own pointer for the capture-specific
 * calls. Each accessor calls native code and then throws any exception the guard reports as
 * pending. getIImageCapture turns a general capture proxy into this type and returns null when the
 * native side gives a zero pointer.
 */
using System;
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
  using System.Runtime.InteropServices;
  
  public class IImageCaptureProxy : ICaptureProxy {
    private HandleRef swigCPtr;
    /// <summary>
    /// The base keeps the upcast pointer and the ownership flag, and this field keeps the pointer
    /// passed to every capture-specific native call.
    /// </summary>
    public IImageCaptureProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.IImageCaptureProxy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// new hides the base getCPtr, so callers get this class's pointer; a null proxy maps to a zero
    /// handle.
    /// </summary>
    public static new HandleRef getCPtr(IImageCaptureProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    ~IImageCaptureProxy() {
      Dispose();
    }
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the shared flag before the delete means base.Dispose, called next, sees it
          // false and only zeroes its own handle instead of deleting the object a second time.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CaptureParameters.NativeMethods.delete_IImageCaptureProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IImageCaptureProxy) {
        IImageCaptureProxy p = (IImageCaptureProxy)obj;
        // Equality is by native address, so two separately created proxies over the same capture
        // compare equal.
        equal = (this.swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    public override int GetHashCode() {
      // The 64-bit address is truncated to int; proxies that are equal still get the same hash.
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    public virtual int getStreamLength() {
      int ret = global::CaptureParameters.NativeMethods.IImageCaptureProxy_getStreamLength(swigCPtr);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    /// <summary>
    /// Copies the capture data into buffer (at most its length); returns the bytes copied.
    /// </summary>
    public virtual int getStream(byte[] buffer) {
      // buffer.Length is read before the native call, so a null buffer throws
      // NullReferenceException without reaching native code.
      int ret = global::CaptureParameters.NativeMethods.IImageCaptureProxy_getStream(swigCPtr, buffer, buffer.Length);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    public virtual uint getWidth() {
      uint ret = global::CaptureParameters.NativeMethods.IImageCaptureProxy_getWidth(swigCPtr);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    public virtual uint getHeight() {
      uint ret = global::CaptureParameters.NativeMethods.IImageCaptureProxy_getHeight(swigCPtr);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    public virtual ImageFormatTypeProxy getFormat() {
      ImageFormatTypeProxy ret = (ImageFormatTypeProxy)global::CaptureParameters.NativeMethods.IImageCaptureProxy_getFormat(swigCPtr);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    public virtual long getTimeStamp() {
      long ret = global::CaptureParameters.NativeMethods.IImageCaptureProxy_getTimeStamp(swigCPtr);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    public virtual bool hasProperty(ImagingPropertyTypeProxy type) {
      bool ret = global::CaptureParameters.NativeMethods.IImageCaptureProxy_hasProperty(swigCPtr, (int)type);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    public virtual IImagingPropertyProxy getProperty(ImagingPropertyTypeProxy type) {
      IntPtr cPtr = global::CaptureParameters.NativeMethods.IImageCaptureProxy_getProperty(swigCPtr, (int)type);
      // The property proxy is non-owning, so disposing it never deletes the native property.
      IImagingPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagingPropertyProxy(cPtr, false);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    public static IImageCaptureProxy getIImageCapture(ICaptureProxy iObj) {
      IntPtr cPtr = global::CaptureParameters.NativeMethods.IImageCaptureProxy_getIImageCapture(ICaptureProxy.getCPtr(iObj));
      // The returned proxy is non-owning, so disposing it never deletes the capture that iObj
      // refers to.
      IImageCaptureProxy ret = (cPtr == IntPtr.Zero) ? null : new IImageCaptureProxy(cPtr, false);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    
  }
  
}
