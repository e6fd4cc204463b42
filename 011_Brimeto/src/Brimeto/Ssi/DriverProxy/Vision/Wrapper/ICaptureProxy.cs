/*
 * Wraps a native capture object behind a pointer held in a HandleRef, forwards each query to
 * NativeMethods and rethrows any exception the native side left pending. Dispose frees the native
 * object only when this wrapper owns it, and then zeroes the handle so later calls and the
 * finalizer do nothing.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class ICaptureProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before deletion, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ICaptureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICaptureProxy)
      equal = (swigCPtr.Handle == ((ICaptureProxy)obj).swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The hash comes from the pointer truncated to int, so wrappers that are equal by handle get
    // equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CaptureTypeProxy getCaptureType() {
    int ret = NativeMethods.ICaptureProxy_getCaptureType(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (CaptureTypeProxy)ret;
  }

  public virtual ICaptureProxy clone() {
    IntPtr cPtr = NativeMethods.ICaptureProxy_clone(swigCPtr);
    ICaptureProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureProxy(cPtr, true);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
