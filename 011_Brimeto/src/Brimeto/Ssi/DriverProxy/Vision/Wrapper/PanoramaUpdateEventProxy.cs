/*
 * Wraps a native event that pairs a capture with an image index. The constructor passes the
 * capture's native pointer (zero when null) and the index to create a native event that this
 * wrapper owns. getCapture and getImageIndex read them back, and any native error is rethrown
 * after each call.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using Brimeto.Contracts;
using CaptureParameters;
using System;
using System.Runtime.InteropServices;

public class PanoramaUpdateEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PanoramaUpdateEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PanoramaUpdateEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PanoramaUpdateEventProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native event only when this wrapper owns it; wrappers built from a pointer with
  /// cMemoryOwn false only zero their handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_PanoramaUpdateEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PanoramaUpdateEventProxy) {
      IntPtr ptr = swigCPtr.Handle;
      ptr = ((PanoramaUpdateEventProxy)obj).swigCPtr.Handle;
      equal = (ptr == swigCPtr.Handle);
    }
    return equal;
  }

  /// <summary>
  /// The hash derives from the native pointer to match Equals, which compares pointers.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public PanoramaUpdateEventProxy(ICaptureProxy capture, int index) : this(NativeMethods.new_PanoramaUpdateEventProxy(ICaptureProxy.getCPtr(capture), index), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public int getImageIndex() {
    int ret = NativeMethods.PanoramaUpdateEventProxy_getImageIndex(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public ICaptureProxy getCapture() {
    // The returned capture wrapper does not own its native object, so disposing it does not delete
    // the capture held by the event.
    ICaptureProxy ret = new ICaptureProxy(NativeMethods.PanoramaUpdateEventProxy_getCapture(swigCPtr), false);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
