/*
 * Wraps a native pair of horizontal and vertical angles that also carries a validity state. Each
 * method passes the stored native pointer to BrimetoSsiCommonPINVOKE and rethrows any exception
 * the native call left pending. Three public constructors create a native object the wrapper owns:
 * one from two angles, one with no arguments, and one as a copy of another wrapper's object. The
 * pointer-taking constructor instead lets the caller choose ownership. Dispose deletes the native
 * object only when it is owned, then clears the handle so later calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class SphericalAnglesProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This field is protected so derived wrappers can read and clear ownership; true means Dispose
  /// must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public SphericalAnglesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so passing a null wrapper hands native code a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(SphericalAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SphericalAnglesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before the delete call, and the handle is zeroed after it, so a
          // second Dispose skips both steps.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_SphericalAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is SphericalAnglesProxy)
      equal = (((SphericalAnglesProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Passes both offsets to the native add for this object; nothing is returned, so any effect
  /// lands on the native object itself.
  /// </summary>
  public void add(double horizontalOffset, double verticalOffset) {
    BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_add(swigCPtr, horizontalOffset, verticalOffset);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public SphericalAnglesProxy(double horizontalAngle, double verticalAngle) : this(BrimetoSsiCommonPINVOKE.new_SphericalAnglesProxy__SWIG_0(horizontalAngle, verticalAngle), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHorizontalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Validity lives in the native object: isValid and invalidate read and change it there, and the
  /// managed wrapper keeps no copy.
  /// </summary>
  public bool isValid() {
    bool ret = BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_isValid(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void invalidate() {
    BrimetoSsiCommonPINVOKE.SphericalAnglesProxy_invalidate(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public SphericalAnglesProxy() : this(BrimetoSsiCommonPINVOKE.new_SphericalAnglesProxy__SWIG_1(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever native object the copy call returns, regardless of whether
  /// copyMe owns its own; a null copyMe sends a zero pointer.
  /// </summary>
  public SphericalAnglesProxy(SphericalAnglesProxy copyMe) : this(BrimetoSsiCommonPINVOKE.new_SphericalAnglesProxy__SWIG_2(SphericalAnglesProxy.getCPtr(copyMe)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
