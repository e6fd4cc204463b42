/*
 * Wraps a native progress update that pairs a scan estimate with a completion percentage, reached
 * only through NativeMethods calls on a held handle. Each native call is followed by a
 * PendingException check, so native errors are rethrown as managed exceptions. Dispose, also
 * called from the finalizer, deletes the native object at most once when owned and then zeroes the
 * handle.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Scanning;

public class ScanProgressUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so repeated Dispose calls do nothing native.
  /// </summary>
  protected bool swigCMemOwn;

  internal ScanProgressUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ScanProgressUpdateProxy obj) {
    // A null wrapper yields a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScanProgressUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.CSharp_delete_ScanProgressUpdateProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    ScanProgressUpdateProxy other = obj as ScanProgressUpdateProxy;
    if (other != null) {
        return other.swigCPtr.Handle == this.swigCPtr.Handle;
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public ScanProgressUpdateProxy(IScanEstimateProxy scanEstimate, double precentageDone) : this(NativeMethods.CSharp_new_ScanProgressUpdateProxy(IScanEstimateProxy.GetCPtr(scanEstimate), precentageDone), true) {
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public IScanEstimateProxy getEstimate() {
    // Passing false means disposing the returned estimate does not delete its native object.
    IScanEstimateProxy ret = new IScanEstimateProxy(NativeMethods.CSharp_ScanProgressUpdateProxy_getEstimate(swigCPtr), false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public double getPrecentageDone() {
    double ret = NativeMethods.CSharp_ScanProgressUpdateProxy_getPrecentageDone(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

}

}
