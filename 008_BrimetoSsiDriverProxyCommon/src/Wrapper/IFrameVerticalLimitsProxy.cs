/*
 * Wraps a native object exposing minimum and maximum vertical limits, read through
 * BrimetoSsiCommonPINVOKE on swigCPtr. Unlike the frame proxies it has no base proxy. It declares
 * the swigCMemOwn ownership flag itself, and its Dispose frees the native object without chaining
 * further.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameVerticalLimitsProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is protected, so derived classes
  /// can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;
  public IFrameVerticalLimitsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy yields a zero handle, which native calls receive in place of an object.
  /// </summary>
  public static HandleRef getCPtr(IFrameVerticalLimitsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameVerticalLimitsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameVerticalLimitsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFrameVerticalLimitsProxy) {
      HandleRef otherInst = ((IFrameVerticalLimitsProxy)obj).swigCPtr;
      if ((swigCPtr.Handle == IntPtr.Zero) || (otherInst.Handle == IntPtr.Zero)) {
        equal = swigCPtr.Handle.Equals(otherInst.Handle);
      } else {
        equal = (swigCPtr.Handle.ToInt64() == otherInst.Handle.ToInt64());
      }
    };
    return ((this == null) && (obj == null)) || equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The getters return whatever the native object holds; no ordering between min and max is
  /// checked here.
  /// </summary>
  public virtual double getVerticalLimitMin() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameVerticalLimitsProxy_getVerticalLimitMin(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVerticalLimitMax() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameVerticalLimitsProxy_getVerticalLimitMax(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
