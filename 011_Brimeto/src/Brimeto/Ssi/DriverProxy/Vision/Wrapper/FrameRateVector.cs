namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Read-only managed view over a native vector of frame rates.
/// </summary>
public class FrameRateVector : IEnumerable<FrameRateProxy>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FrameRateVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~FrameRateVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_FrameRateVector(swigCPtr);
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
  public IEnumerator<FrameRateProxy> GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public uint size() {
    uint ret = NativeMethods.FrameRateVector_size(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public FrameRateProxy getitem(int index) {
    FrameRateProxy ret = (FrameRateProxy)NativeMethods.FrameRateVector_getitem(swigCPtr, index);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
