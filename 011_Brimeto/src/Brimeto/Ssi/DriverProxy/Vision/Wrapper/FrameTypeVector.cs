namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Read-only managed view over a native vector of frame types.
/// </summary>
public class FrameTypeVector : IEnumerable<global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FrameTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~FrameTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_FrameTypeVector(swigCPtr);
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
  public IEnumerator<global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy> GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public uint size() {
    uint ret = NativeMethods.FrameTypeVector_size(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy getitem(int index) {
    global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy ret = (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy)NativeMethods.FrameTypeVector_getitem(swigCPtr, index);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
