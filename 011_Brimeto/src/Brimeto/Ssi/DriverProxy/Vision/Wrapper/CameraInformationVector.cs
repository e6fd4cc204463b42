namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Read-only managed view over a native vector of camera roles.
/// </summary>
public class CameraInformationVector : IEnumerable<CameraInformationProxy>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CameraInformationVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~CameraInformationVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_CameraInformationVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get { return (int)size(); }
  }

  /// <summary>
  /// Walks the items by index; Count is read again before each step.
  /// </summary>
  public IEnumerator<CameraInformationProxy> GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public uint size() {
    uint ret = NativeMethods.CameraInformationVector_size(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public CameraInformationProxy getitem(int index) {
    CameraInformationProxy ret = (CameraInformationProxy)NativeMethods.CameraInformationVector_getitem(swigCPtr, index);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
