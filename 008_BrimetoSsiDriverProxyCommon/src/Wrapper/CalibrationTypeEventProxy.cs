/*
 * Wraps a native event that carries one calibration type value, built from the enum or adopted
 * from a raw pointer with a given ownership. The type crosses the native boundary as an int in
 * both directions. Dispose or the finalizer deletes an owned native object once.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class CalibrationTypeEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationTypeEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationTypeEventProxy obj) {
    // Returning a zero handle for null lets callers pass a missing wrapper to native code as a
    // null pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationTypeEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_CalibrationTypeEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
  if (obj is CalibrationTypeEventProxy) {
    IntPtr otherCObjHandle = ((CalibrationTypeEventProxy)obj).swigCPtr.Handle;
    equal = (this.swigCPtr.Handle.ToInt64() == otherCObjHandle.ToInt64());
  }
  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The new native object is owned, so Dispose deletes it; any pending native error is thrown only
  /// after the chained constructor has stored the pointer and the ownership flag.
  /// </summary>
  public CalibrationTypeEventProxy(CalibrationTypeProxy calibrationType) : this(BrimetoSsiCommonPINVOKE.new_CalibrationTypeEventProxy((int)calibrationType), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public CalibrationTypeProxy getCalibrationType() {
    CalibrationTypeProxy ret = (CalibrationTypeProxy)BrimetoSsiCommonPINVOKE.CalibrationTypeEventProxy_getCalibrationType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
