/*
 * Wraps a native exposure property and hands back its exposure as an IExposureProxy. The
 * constructor gives the base class the converted pointer and keeps the derived pointer here.
 * Dispose and the finalizer share one path: delete only when owned, zero the handle, suppress
 * finalization, then let the base class dispose.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class IImagePropertyExposureProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  public IImagePropertyExposureProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.SWIGIImagePropertyExposureProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyExposureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyExposureProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IImagePropertyExposureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool retVal = false;
      IImagePropertyExposureProxy d = obj as IImagePropertyExposureProxy;
      if (d != null) {
          retVal = (swigCPtr.Handle.ToInt64() == ((IImagePropertyExposureProxy) obj).swigCPtr.Handle.ToInt64());
      }
      return retVal;
  }

  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual IExposureProxy getExposure() {
    IntPtr cPtr = NativeMethods.IImagePropertyExposureProxy_getExposure(swigCPtr);
    // A zero pointer yields null. Otherwise the new wrapper is built with ownership false, so
    // disposing it never deletes the native exposure object, which stays tied to this property.
    IExposureProxy ret = (cPtr == IntPtr.Zero) ? null : new IExposureProxy(cPtr, false);
    // The wrapper is built before the check, and when an exception is pending it is dropped
    // unused.
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
