/*
 * Wraps a native digital zoom step property and exposes the step as an int. The base class
 * receives the converted pointer and this class keeps the derived one. Dispose, which the
 * finalizer also calls, deletes the native object only when it is owned, then zeroes the handle so
 * later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class IImagePropertyDigitalZoomStepProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  public IImagePropertyDigitalZoomStepProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.SWIGIImagePropertyDigitalZoomStepProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyDigitalZoomStepProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyDigitalZoomStepProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose from the finalizer or
          // another caller cannot delete the same object twice.
          swigCMemOwn = false;
          NativeMethods.delete_IImagePropertyDigitalZoomStepProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool retVal = false;
      IImagePropertyDigitalZoomStepProxy d = obj as IImagePropertyDigitalZoomStepProxy;
      if (d != null) {
          retVal = (swigCPtr.Handle.ToInt64() == ((IImagePropertyDigitalZoomStepProxy) obj).swigCPtr.Handle.ToInt64());
      }
      return retVal;
  }

  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual int getZoomStep() {
    int ret = NativeMethods.IImagePropertyDigitalZoomStepProxy_getZoomStep(swigCPtr);
    // The native value is read first. Any exception recorded by the native call is thrown here
    // instead of returning that value.
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
