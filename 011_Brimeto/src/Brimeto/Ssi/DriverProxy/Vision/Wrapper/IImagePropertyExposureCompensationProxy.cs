/*
 * Wraps a native exposure compensation property and exposes its value as a double. The pointer is
 * split between the base class, which gets it converted, and this class, which keeps the derived
 * form. Dispose runs under a lock on the instance and deletes the native object only when it is
 * owned. The finalizer calls the same path, so an owned object that is never disposed is still
 * freed at collection.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class IImagePropertyExposureCompensationProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  public IImagePropertyExposureCompensationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.SWIGIImagePropertyExposureCompensationProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyExposureCompensationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyExposureCompensationProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps an explicit Dispose and the finalizer from both passing the
    // zero-handle check at once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IImagePropertyExposureCompensationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool retVal = false;
      IImagePropertyExposureCompensationProxy d = obj as IImagePropertyExposureCompensationProxy;
      if (d != null) {
          retVal = (swigCPtr.Handle.ToInt64() == ((IImagePropertyExposureCompensationProxy) obj).swigCPtr.Handle.ToInt64());
      }
      return retVal;
  }

  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual double getExposureValue() {
    // If the native call set a pending exception, the returned double is discarded and that
    // exception is raised instead.
    double ret = NativeMethods.IImagePropertyExposureCompensationProxy_getExposureValue(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
