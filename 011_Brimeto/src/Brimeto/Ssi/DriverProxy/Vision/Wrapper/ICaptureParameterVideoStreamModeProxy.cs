/*
 * Wraps a native video-stream-mode parameter object and gives managed callers the list of
 * supported modes, a support test for one mode, and a getter and setter for the active mode. Modes
 * travel as the int value of VideoStreamModeProxy in both directions, and every native call is
 * followed by a check that throws any exception the guard holds pending. Dispose, reached
 * explicitly or from the finalizer, frees the native object only when this wrapper owns it and
 * then calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class ICaptureParameterVideoStreamModeProxy : IVideoCaptureParameterProxy {
  private HandleRef swigCPtr;

  public ICaptureParameterVideoStreamModeProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.ICaptureParameterVideoStreamModeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterVideoStreamModeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterVideoStreamModeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means Dispose has already run, so later calls go straight to the finalizer
      // suppression and the base Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureParameterVideoStreamModeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICaptureParameterVideoStreamModeProxy) {
      ICaptureParameterVideoStreamModeProxy p = (ICaptureParameterVideoStreamModeProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Casting the 64-bit address to int keeps its low 32 bits in the default unchecked context;
    // for example, an address of 0x1_0000_0020 hashes to 32.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual VideoStreamModeVector listSupportedVideoStreamModes() {
    VideoStreamModeVector ret = new VideoStreamModeVector(NativeMethods.ICaptureParameterVideoStreamModeProxy_listSupportedVideoStreamModes(swigCPtr), true);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(VideoStreamModeProxy videoStreamMode) {
    bool ret = NativeMethods.ICaptureParameterVideoStreamModeProxy_isSupported(swigCPtr, (int)videoStreamMode);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual VideoStreamModeProxy getVideoStreamMode() {
    int ret = NativeMethods.ICaptureParameterVideoStreamModeProxy_getVideoStreamMode(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (VideoStreamModeProxy)ret;
  }

  public virtual void setVideoStreamMode(VideoStreamModeProxy videoStreamMode) {
    NativeMethods.ICaptureParameterVideoStreamModeProxy_setVideoStreamMode(swigCPtr, (int)videoStreamMode);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}
}
