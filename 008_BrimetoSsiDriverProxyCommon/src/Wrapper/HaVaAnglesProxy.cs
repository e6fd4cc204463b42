/*
 * Wraps a native pair of horizontal and vertical angles held by pointer, with constructors,
 * getters and setters, an emptiness test, static addition and normalization helpers, and cloning.
 * Every member forwards to BrimetoSsiCommonPINVOKE and then rethrows any exception the native side
 * left pending. Objects built by the public constructors, by add or by clone own their native
 * memory and delete it on Dispose or finalization. A wrapper around a passed-in pointer owns that
 * memory only if cMemoryOwn is true. Equality and hash code follow the native pointer, not the
 * angle values.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
public class HaVaAnglesProxy : IDisposable {
  HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. It is cleared before the deletion, so an
  /// explicit Dispose followed by a finalizer run cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  public HaVaAnglesProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HaVaAnglesProxy obj) {
    // A null proxy becomes a zero handle, which lets the copy constructor and add pass null
    // straight to the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HaVaAnglesProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_HaVaAnglesProxy(swigCPtr);
      }
      // After Dispose every call sees a zero handle, so any two disposed proxies compare equal
      // under Equals.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is HaVaAnglesProxy) {
      IntPtr otherCObject = ((HaVaAnglesProxy)obj).swigCPtr.Handle;
      // Compares addresses. Two separate objects holding the same angles are unequal; only
      // wrappers around one native object match.
      equals = (this.swigCPtr.Handle.ToInt64() == otherCObject.ToInt64());
    }

    return equals;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to int. Equal proxies share a pointer, so their hash codes
    // agree.
    return (int)(this.swigCPtr.Handle.ToInt64());
  }

  public HaVaAnglesProxy() : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesProxy__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native copy of haVaAngles that this wrapper owns. Changing the copy leaves the
  /// source untouched.
  /// </summary>
  public HaVaAnglesProxy(HaVaAnglesProxy haVaAngles) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesProxy__SWIG_1(HaVaAnglesProxy.getCPtr(haVaAngles)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public HaVaAnglesProxy(double horizontalAngle, double verticalAngle) : this(BrimetoSsiCommonPINVOKE.new_HaVaAnglesProxy__SWIG_2(horizontalAngle, verticalAngle), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHorizontalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHorizontalAngle(double horizontalAngle) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVerticalAngle(double verticalAngle) {
    BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEmpty() {
    // Emptiness is decided entirely by the native object; this wrapper holds no angle state of its
    // own.
    bool ret = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_isEmpty(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static HaVaAnglesProxy add(HaVaAnglesProxy angles, double horizontalAngle, double verticalAngle) {
    // The native sum is returned as a new object, and the wrapper takes ownership of it. The
    // result must be disposed separately from the inputs.
    HaVaAnglesProxy ret = new HaVaAnglesProxy(BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_add__SWIG_0(HaVaAnglesProxy.getCPtr(angles), horizontalAngle, verticalAngle), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static HaVaAnglesProxy add(HaVaAnglesProxy angles, HaVaAnglesProxy angles2) {
    HaVaAnglesProxy ret = new HaVaAnglesProxy(BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_add__SWIG_1(HaVaAnglesProxy.getCPtr(angles), HaVaAnglesProxy.getCPtr(angles2)), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double getNormalizedRadianAngle(double angle) {
    // Static and handle-free: the raw double goes straight to the native routine, and only the
    // pending-exception check follows.
    double ret = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_getNormalizedRadianAngle(angle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HaVaAnglesProxy clone() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.HaVaAnglesProxy_clone(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper owns the new native copy, so disposing
    // the clone deletes its native object.
    HaVaAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new HaVaAnglesProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
