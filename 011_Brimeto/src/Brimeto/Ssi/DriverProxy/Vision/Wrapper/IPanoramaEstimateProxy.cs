/*
 * Exposes a native panorama-estimate object to C# through a stored handle, reporting completed and
 * total image counts and a time estimate. Each query calls NativeMethods, then rethrows any
 * exception the native side left pending in ExceptionGuard, so failures arrive as managed
 * exceptions.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class IPanoramaEstimateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPanoramaEstimateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPanoramaEstimateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPanoramaEstimateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before deleting and zeroing the handle afterwards make a second
        // Dispose, such as the finalizer's, skip the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IPanoramaEstimateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPanoramaEstimateProxy) {
      IPanoramaEstimateProxy p = (IPanoramaEstimateProxy)obj;
      equal = (p.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // Hashes only the handle, which matches Equals; a 64-bit address is truncated to its low 32
    // bits.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getImagesCompleted() {
    int ret = NativeMethods.IPanoramaEstimateProxy_getImagesCompleted(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getImagesTotal() {
    int ret = NativeMethods.IPanoramaEstimateProxy_getImagesTotal(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.TimeEstimateProxy getTimeEstimate() {
    // Ownership is false, so disposing the returned wrapper never deletes the native estimate it
    // points to.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.TimeEstimateProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.TimeEstimateProxy(NativeMethods.IPanoramaEstimateProxy_getTimeEstimate(swigCPtr), false);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
