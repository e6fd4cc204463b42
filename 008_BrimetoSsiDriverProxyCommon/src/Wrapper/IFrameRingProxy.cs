/*
 * Wraps a native ring-shaped frame bounded by a start and a stop vertical angle, reading and
 * writing both through BrimetoSsiCommonPINVOKE on the pointer in swigCPtr. The IFrameProxy base
 * holds an upcast pointer to the same object, and Dispose releases this class's handle before
 * calling base.Dispose. Every getter and setter rethrows an error recorded by the native call as a
 * managed exception.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IFrameRingProxy : IFrameProxy {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base is built from the IFrameProxy view of cPtr. The HandleRef ties the handle to this
  /// object so it stays reachable during native calls.
  /// </summary>
  public IFrameRingProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameRingProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameRingProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameRingProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so this proxy frees the native object
        // at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameRingProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IFrameRingProxy) {
      HandleRef otherInst = ((IFrameRingProxy)obj).swigCPtr;
      if ((swigCPtr.Handle == IntPtr.Zero) || (otherInst.Handle == IntPtr.Zero)) {
        equal = swigCPtr.Handle.Equals(otherInst.Handle);
      } else {
        equal = (swigCPtr.Handle.ToInt64() == otherInst.Handle.ToInt64());
      }
    };
    return ((this == null) && (obj == null)) || equal;
  }

  public override int GetHashCode() {
    // In an unchecked context the cast keeps the low 32 bits of the address, so handles differing
    // only in the upper 32 bits share a hash code.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getStartVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameRingProxy_getStartVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStartVerticalAngle(double startVerticalAngle) {
    BrimetoSsiCommonPINVOKE.IFrameRingProxy_setStartVerticalAngle(swigCPtr, startVerticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getStopVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameRingProxy_getStopVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStopVerticalAngle(double stopVerticalAngle) {
    BrimetoSsiCommonPINVOKE.IFrameRingProxy_setStopVerticalAngle(swigCPtr, stopVerticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
