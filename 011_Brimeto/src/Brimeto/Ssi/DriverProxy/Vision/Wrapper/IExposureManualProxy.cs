/*
 * Wraps the manual kind of native exposure object, letting callers read the allowed exposure range
 * in milliseconds and read or write the current value. It passes an upcast pointer to
 * IExposureProxy and keeps its own pointer for deletion, equality and the calls below. Each call
 * checks NativeMethods.ExceptionGuard right after the native call.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class IExposureManualProxy : IExposureProxy {
  private HandleRef swigCPtr;

  internal IExposureManualProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.IExposureManualProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetManualPtr(IExposureManualProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExposureManualProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is inherited from the base, so resetting it first keeps base.Dispose from
        // deleting the same object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IExposureManualProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IExposureManualProxy)
      equal = (swigCPtr.Handle == ((IExposureManualProxy)obj).swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getMinExposureMilliseconds() {
    double ret = NativeMethods.IExposureManualProxy_getMinExposureMilliseconds(swigCPtr);
    // A pending native exception is taken and thrown here, so the value is returned only when the
    // native call succeeded.
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getMaxExposureMilliseconds() {
    double ret = NativeMethods.IExposureManualProxy_getMaxExposureMilliseconds(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getMilliseconds() {
    double ret = NativeMethods.IExposureManualProxy_getMilliseconds(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  /// <summary>
  /// No managed range check is made on milliseconds; a native rejection surfaces as the exception
  /// rethrown below.
  /// </summary>
  public virtual void setMilliseconds(double milliseconds) {
    NativeMethods.IExposureManualProxy_setMilliseconds(swigCPtr, milliseconds);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}

}
