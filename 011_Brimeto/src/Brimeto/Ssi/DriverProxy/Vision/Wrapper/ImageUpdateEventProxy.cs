/*
 * Wraps a native image-update event that carries an IImageCaptureProxy, built either around an
 * existing handle or from an image passed to the native constructor. getImage reads the image back
 * as a non-owning wrapper, and each native call rethrows any exception left pending in
 * ExceptionGuard.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class ImageUpdateEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ImageUpdateEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageUpdateEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImageUpdateEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ImageUpdateEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ImageUpdateEventProxy) {
      ImageUpdateEventProxy p = (ImageUpdateEventProxy)obj;
      equal = (p.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The image handle comes from getCPtr, so a null image passes a zero handle; the new native
  /// event is owned and deleted on Dispose.
  /// </summary>
  public ImageUpdateEventProxy(IImageCaptureProxy image) : this(NativeMethods.new_ImageUpdateEventProxy(IImageCaptureProxy.getCPtr(image)), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public IImageCaptureProxy getImage() {
    // Ownership is false, so disposing the returned image wrapper does not delete the native
    // image.
    IImageCaptureProxy ret = new IImageCaptureProxy(NativeMethods.ImageUpdateEventProxy_getImage(swigCPtr), false);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
