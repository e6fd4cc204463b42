namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
  
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class VideoStreamingUpdateEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public VideoStreamingUpdateEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VideoStreamingUpdateEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VideoStreamingUpdateEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if((swigCPtr.Handle != IntPtr.Zero) && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.delete_VideoStreamingUpdateEventProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
      bool equal = false;
      if (obj is VideoStreamingUpdateEventProxy) {
         VideoStreamingUpdateEventProxy nObj = (VideoStreamingUpdateEventProxy)obj;
         // Two proxies are equal when they wrap the same native address, even if they are distinct
         // managed objects.
         equal = (nObj != null) && (nObj.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
      }
      return equal;
  }

  public override int GetHashCode() {
      // Derived from the same handle as Equals, so equal proxies hash alike.
      return (int)swigCPtr.Handle.ToInt64();
  }

  public VideoStreamingUpdateEventProxy(IImageCaptureProxy imageCapture) : this(NativeMethods.new_VideoStreamingUpdateEventProxy__SWIG_0(IImageCaptureProxy.getCPtr(imageCapture)), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public IImageCaptureProxy getImageCapture() {
    // The returned proxy is created with ownership false, so disposing it never deletes the
    // capture object held by the event.
    IImageCaptureProxy ret = new IImageCaptureProxy(NativeMethods.VideoStreamingUpdateEventProxy_getImageCapture(swigCPtr), false);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }
}
}
