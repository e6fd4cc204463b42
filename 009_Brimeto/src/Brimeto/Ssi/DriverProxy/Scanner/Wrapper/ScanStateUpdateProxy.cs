/*
 * Wraps a native object carrying a single scan state, which crosses the native boundary as an int
 * and is cast back to ScanStateProxy on read. Each native call is followed by a PendingException
 * check, so native errors are rethrown as managed exceptions. Dispose, also run by the finalizer,
 * deletes the owned native object at most once and zeroes the handle.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Scanning;

public class ScanStateUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so a repeated Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;

  internal ScanStateUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ScanStateUpdateProxy obj) {
    // A null wrapper yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScanStateUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.CSharp_delete_ScanStateUpdateProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    ScanStateUpdateProxy other = obj as ScanStateUpdateProxy;
    if (other != null) {
        return other.swigCPtr.Handle == this.swigCPtr.Handle;
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public ScanStateUpdateProxy(ScanStateProxy scanSate) : this(NativeMethods.CSharp_new_ScanStateUpdateProxy((int)scanSate), true) {
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public ScanStateProxy getScanState() {
    ScanStateProxy ret = (ScanStateProxy)NativeMethods.CSharp_ScanStateUpdateProxy_getScanState(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

}

}
