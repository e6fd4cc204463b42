/*
 * Holds one integer progress value in a native object, read with getProgress and written with
 * setProgress, each followed by a check that rethrows a pending native exception. The int
 * constructor creates and owns the object; the pointer constructor wraps an existing one with the
 * ownership flag the caller passes, and Dispose deletes only owned, non-zero handles, once.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class CalibrationProgressProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public CalibrationProgressProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CalibrationProgressProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CalibrationProgressProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_CalibrationProgressProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

    public override bool Equals(System.Object obj) {
        bool ret = false;
        CalibrationProgressProxy other = obj as CalibrationProgressProxy;

        if (other != null) {
                // Equality means the same native object: two wrappers over one pointer are equal
                // whatever progress they report.
                ret = (this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
        }
        return ret;
    }

  public override int GetHashCode() {
    // Keeps the low 32 bits of the pointer, so wrappers that are equal under Equals also share a
    // hash code.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Creates a native object with the given progress and owns it; a pending native error aborts
  /// construction.
  /// </summary>
  public CalibrationProgressProxy(int progress) : this(BrimetoSsiCommonPINVOKE.new_CalibrationProgressProxy(progress), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getProgress() {
    int ret = BrimetoSsiCommonPINVOKE.CalibrationProgressProxy_getProgress(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProgress(int progress) {
    BrimetoSsiCommonPINVOKE.CalibrationProgressProxy_setProgress(swigCPtr, progress);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
