namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native panorama overlap parameter (degrees).
/// </summary>
public class ICaptureParameterPanoramaOverlapProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICaptureParameterPanoramaOverlapProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ICaptureParameterPanoramaOverlapProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureParameterPanoramaOverlapProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    ICaptureParameterPanoramaOverlapProxy other = obj as ICaptureParameterPanoramaOverlapProxy;
    return other != null && swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getOverlap() {
    int ret = NativeMethods.ICaptureParameterPanoramaOverlapProxy_getOverlap(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual void setOverlap(int overlap) {
    NativeMethods.ICaptureParameterPanoramaOverlapProxy_setOverlap(swigCPtr, overlap);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}

}
