namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native contract proxy: camera specification of a capture: the pixel size of its sensor. Its entry points sit in the vision module.
/// </summary>
public class ICameraPropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICameraPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ICameraPropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICameraPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double getPixelSize() {
    double ret = NativeMethods.ICameraPropertyProxy_getPixelSize(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
