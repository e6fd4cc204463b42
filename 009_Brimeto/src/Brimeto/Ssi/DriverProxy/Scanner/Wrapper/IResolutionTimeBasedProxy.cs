/*
 * Wraps a native time-based resolution object whose integer time limit can be read and set, with
 * integer minimum and maximum bounds read from native code. Each method passes the stored pointer
 * to a NativeMethods function, then throws any exception the native call left pending instead of
 * returning. Lifetime follows the ownership flag given at construction, so only an owning proxy
 * deletes the native object on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;
using App.Scanning;
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
public class IResolutionTimeBasedProxy : IScanResolutionProxy {
  private HandleRef swigCPtr;

  internal static HandleRef GetHandle(IResolutionTimeBasedProxy obj) {
    // A null proxy maps to a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IResolutionTimeBasedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.CSharp_delete_IResolutionTimeBasedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IResolutionTimeBasedProxy)
      equal = (((IResolutionTimeBasedProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getTimeLimit() {
    int ret = NativeMethods.CSharp_IResolutionTimeBasedProxy_getTimeLimit(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setTimeLimit(int timeLimit) {
    // The setter returns nothing, so the pending-exception check is the only way a native failure
    // reaches the caller.
    NativeMethods.CSharp_IResolutionTimeBasedProxy_setTimeLimit(swigCPtr, timeLimit);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual int getTimeLimitMin() {
    int ret = NativeMethods.CSharp_IResolutionTimeBasedProxy_getTimeLimitMin(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getTimeLimitMax() {
    int ret = NativeMethods.CSharp_IResolutionTimeBasedProxy_getTimeLimitMax(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  internal IResolutionTimeBasedProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.CSharp_IResolutionTimeBasedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

}
}
