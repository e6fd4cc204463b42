/*
 * Base wrapper for native exposure objects, holding the pointer and the ownership flag that the
 * manual and automatic wrappers build on. getExposureType casts the native integer to
 * ExposureTypeProxy after checking for a pending native exception.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class IExposureProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IExposureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetExposurePtr(IExposureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExposureProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking serializes the finalizer and explicit calls; a second call finds the handle zero and
    // only suppresses finalization.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IExposureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IExposureProxy)
      equal = (swigCPtr.Handle == ((IExposureProxy)obj).swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ExposureTypeProxy getExposureType() {
    int ret = NativeMethods.IExposureProxy_getExposureType(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    // The cast does not check the integer against the defined ExposureTypeProxy values.
    return (ExposureTypeProxy)ret;
  }

}

}
