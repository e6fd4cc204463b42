/*
 * Wraps a native scan-estimate object. Each getter calls a native entry point with the held
 * pointer, then rethrows any exception that native code left pending. Ownership, disposal and
 * equality work as in the listener wrapper, but there are no callbacks.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::App.Scanning;

/// <summary>
/// Proxy class of C++ IScanEstimate
/// </summary>
public class IScanEstimateProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, Dispose only clears the handle and leaves the native object alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal IScanEstimateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IScanEstimateProxy obj) {
    // A null wrapper becomes a zero pointer for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned native object if Dispose was never called.
  /// </summary>
  ~ IScanEstimateProxy() {
    Dispose();
  }

  /// <summary>
  /// Disposes of the memory used by this class.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // Clearing the flag before deletion prevents a second delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.CSharp_delete_IScanEstimateProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    IScanEstimateProxy IScanEstimateProxyObj = obj as IScanEstimateProxy;
    // Compares by native address, so two wrappers of one object are equal.
    if ((IScanEstimateProxyObj == null) || (this.swigCPtr.Handle != IScanEstimateProxyObj.swigCPtr.Handle)) {
      return false;		
    }
    return true;
  }

  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.TimeEstimateProxy getTimeEstimate() {
    // The result is wrapped without ownership, so disposing it never deletes the native time
    // estimate.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.TimeEstimateProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.TimeEstimateProxy(NativeMethods.CSharp_IScanEstimateProxy_getTimeEstimate(swigCPtr), false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getPointsNumberRemaining() {
    // The pending-exception check must come after the native call and before returning, or a
    // native error would be lost.
    int ret = NativeMethods.CSharp_IScanEstimateProxy_getPointsNumberRemaining(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getPointsNumberScanned() {
    int ret = NativeMethods.CSharp_IScanEstimateProxy_getPointsNumberScanned(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual int getPointsNumberPredicted() {
    int ret = NativeMethods.CSharp_IScanEstimateProxy_getPointsNumberPredicted(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

}

}
