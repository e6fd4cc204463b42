/*
 * Wraps a native event that carries a panorama estimate. The constructor passes the estimate
 * wrapper's native pointer (zero when null) to create an event that this wrapper owns and deletes
 * on Dispose. getEstimate returns a fresh wrapper around the event's estimate that does not own
 * it.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using Brimeto.Contracts;
using CaptureParameters;
using System;
using System.Runtime.InteropServices;

public class PanoramaStatusUpdateEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PanoramaStatusUpdateEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PanoramaStatusUpdateEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PanoramaStatusUpdateEventProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so only the first call frees native memory.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_PanoramaStatusUpdateEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PanoramaStatusUpdateEventProxy) {
      IntPtr ptr = swigCPtr.Handle;
      ptr = ((PanoramaStatusUpdateEventProxy)obj).swigCPtr.Handle;
      equal = (ptr == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public PanoramaStatusUpdateEventProxy(IPanoramaEstimateProxy estimate) : this(NativeMethods.new_PanoramaStatusUpdateEventProxy(IPanoramaEstimateProxy.getCPtr(estimate)), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public IPanoramaEstimateProxy getEstimate() {
    // Each call builds a new non-owning wrapper, and disposing it leaves the native estimate
    // alone. Equals compares pointers, so the results of repeated calls are equal.
    IPanoramaEstimateProxy ret = new IPanoramaEstimateProxy(NativeMethods.PanoramaStatusUpdateEventProxy_getEstimate(swigCPtr), false);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
