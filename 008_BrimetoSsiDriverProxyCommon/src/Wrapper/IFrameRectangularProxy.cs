/*
 * Wraps a native rectangular frame, defined by two HaVaAnglesProxy corners, and forwards each call
 * through BrimetoSsiCommonPINVOKE on the pointer in swigCPtr. The IFrameProxy base holds an upcast
 * pointer to the same native object. Dispose therefore clears this class's handle first and then
 * lets the base release its own.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameRectangularProxy : IFrameProxy {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base gets the pointer converted to its IFrameProxy view, while cPtr itself is kept here
  /// for this class's own native calls.
  /// </summary>
  public IFrameRectangularProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameRectangularProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameRectangularProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      // Deletion runs only with a non-zero handle and ownership. Zeroing the handle afterwards
      // makes a later call, such as from the finalizer, skip it.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameRectangularProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFrameRectangularProxy) {
      HandleRef otherInst = ((IFrameRectangularProxy)obj).swigCPtr;
      // If either handle is zero, the two are equal only when both are zero; otherwise the raw
      // addresses are compared.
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

  public virtual HaVaAnglesProxy getUpperLeftCorner() {
    // With ownership false, disposing the returned corner never deletes native memory. A native
    // error is rethrown as a managed exception before the value is returned.
    HaVaAnglesProxy ret = new HaVaAnglesProxy(BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_getUpperLeftCorner(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual HaVaAnglesProxy getLowerRightCorner() {
    HaVaAnglesProxy ret = new HaVaAnglesProxy(BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_getLowerRightCorner(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOppositeCorners(HaVaAnglesProxy upperLeft, HaVaAnglesProxy lowerRight) {
    BrimetoSsiCommonPINVOKE.IFrameRectangularProxy_setOppositeCorners(swigCPtr, HaVaAnglesProxy.getCPtr(upperLeft), HaVaAnglesProxy.getCPtr(lowerRight));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
