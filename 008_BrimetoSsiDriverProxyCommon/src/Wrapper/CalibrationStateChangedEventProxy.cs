/*
 * Wraps a native event that carries a single calibration state, either created from an enum value
 * or adopted from a raw pointer. Its lifetime handling matches the other event proxies: Dispose or
 * the finalizer deletes an owned native object once. The state crosses to and from native code as
 * an int.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class CalibrationStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this makes Dispose calls from user code and from the finalizer take turns; a
    // second call finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
  if (obj is CalibrationStateChangedEventProxy) {
    IntPtr otherCObjHandle = ((CalibrationStateChangedEventProxy)obj).swigCPtr.Handle;
    equal = (this.swigCPtr.Handle.ToInt64() == otherCObjHandle.ToInt64());
  }
  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public CalibrationStateChangedEventProxy(CalibrationStateProxy state) : this(BrimetoSsiCommonPINVOKE.new_CalibrationStateChangedEventProxy((int)state), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public CalibrationStateProxy getState() {
    // The native int is cast straight to the enum, so a value with no matching member is returned
    // as is rather than rejected.
    CalibrationStateProxy ret = (CalibrationStateProxy)BrimetoSsiCommonPINVOKE.CalibrationStateChangedEventProxy_getState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
