/*
 * Managed handle over a native spatial-resolution object whose interval in meters can be read and
 * set, with lower and upper limits read from the native side. Every accessor forwards the stored
 * pointer to a NativeMethods call and checks for a pending exception before returning, so native
 * errors surface as managed exceptions. The constructor keeps the derived pointer here and gives
 * the base the upcast one. Dispose releases the native object only when this proxy owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Scanning;
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
public class IResolutionSpatialProxy : IScanResolutionProxy {
  private HandleRef swigCPtr;

  internal static HandleRef GetHandle(IResolutionSpatialProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IResolutionSpatialProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed or never had a native object, and in
      // that case only the base cleanup still runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.CSharp_delete_IResolutionSpatialProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IResolutionSpatialProxy)
      equal = (((IResolutionSpatialProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The hash is the native address truncated to 32 bits, which stays consistent with Equals
    // because Equals compares the full addresses.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getIntervalInMeter() {
    double ret = NativeMethods.CSharp_IResolutionSpatialProxy_getIntervalInMeter(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setIntervalInMeter(double intervalInMeter) {
    NativeMethods.CSharp_IResolutionSpatialProxy_setIntervalInMeter(swigCPtr, intervalInMeter);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual double getResolutionMin() {
    double ret = NativeMethods.CSharp_IResolutionSpatialProxy_getResolutionMin(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getResolutionMax() {
    double ret = NativeMethods.CSharp_IResolutionSpatialProxy_getResolutionMax(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  internal IResolutionSpatialProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.CSharp_IResolutionSpatialProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

}
}
