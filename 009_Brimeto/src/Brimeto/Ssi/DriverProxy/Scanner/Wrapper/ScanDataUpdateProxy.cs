/*
 * Wraps a native object holding a 3D point vector and a point format type, reaching it only
 * through NativeMethods calls on a held handle. Each native call is followed by a PendingException
 * check, so native errors surface as managed exceptions. Dispose, also run by the finalizer,
 * deletes the native object at most once when owned and then zeroes the handle.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Scanning;

public class ScanDataUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete so a second Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;

  internal ScanDataUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ScanDataUpdateProxy obj) {
    // A null wrapper becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScanDataUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.CSharp_delete_ScanDataUpdateProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    ScanDataUpdateProxy other = obj as ScanDataUpdateProxy;
    if (other != null) {
        // Equality compares native handles only, ignoring which wrapper owns the object.
        return other.swigCPtr.Handle == this.swigCPtr.Handle;
    }
    return equals;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public ScanDataUpdateProxy(I3DPointVector pointSet, PointFormatTypeProxy pointFormateType) : this(NativeMethods.CSharp_new_ScanDataUpdateProxy(I3DPointVector.GetCPtr(pointSet), (int)pointFormateType), true) {
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public I3DPointVector getPointSet() {
    // Passing true makes the returned vector own the pointer it receives.
    I3DPointVector ret = new I3DPointVector(NativeMethods.CSharp_ScanDataUpdateProxy_getPointSet(swigCPtr), true);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public PointFormatTypeProxy getPointFormatType() {
    PointFormatTypeProxy ret = (PointFormatTypeProxy)NativeMethods.CSharp_ScanDataUpdateProxy_getPointFormatType(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

}

}
