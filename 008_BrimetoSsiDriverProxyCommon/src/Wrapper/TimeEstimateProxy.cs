/*
 * Wraps a native time estimate made of three unsigned values: time elapsed, time remaining and
 * predicted duration. Each constructor calls a different native overload and takes ownership of
 * the created object, and each getter reads one value back through the native pointer, rethrowing
 * any pending native exception. Equality and hashing use the native address, not the three values.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TimeEstimateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TimeEstimateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TimeEstimateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TimeEstimateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete and the handle zeroed after, so the native object
      // is freed once across Dispose and the finalizer.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_TimeEstimateProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    TimeEstimateProxy other = obj as TimeEstimateProxy;
    // Two separately constructed estimates with identical values compare unequal, since only the
    // native addresses are compared.
    return (other != null) && (swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    // The address is truncated to int, so unequal objects may share a hash code.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Creates the estimate through the native overload that takes no values.
  /// </summary>
  public TimeEstimateProxy() : this(BrimetoSsiCommonPINVOKE.new_TimeEstimateProxy__SWIG_0(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public TimeEstimateProxy(uint timeElapsed, uint timeRemaining, uint predictedDuration) : this(BrimetoSsiCommonPINVOKE.new_TimeEstimateProxy__SWIG_1(timeElapsed, timeRemaining, predictedDuration), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the predicted duration is supplied here; what the native side sets for elapsed and
  /// remaining time is not visible from this wrapper.
  /// </summary>
  public TimeEstimateProxy(uint predictedDuration) : this(BrimetoSsiCommonPINVOKE.new_TimeEstimateProxy__SWIG_2(predictedDuration), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getTimeElapsed() {
    // All three getters read from the native object on every call; no value is cached on the
    // managed side.
    uint ret = BrimetoSsiCommonPINVOKE.TimeEstimateProxy_getTimeElapsed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getTimeRemaining() {
    uint ret = BrimetoSsiCommonPINVOKE.TimeEstimateProxy_getTimeRemaining(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getPredictedDuration() {
    uint ret = BrimetoSsiCommonPINVOKE.TimeEstimateProxy_getPredictedDuration(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
