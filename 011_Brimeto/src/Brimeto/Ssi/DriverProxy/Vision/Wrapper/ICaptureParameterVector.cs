namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native vector of capture parameters, filled with Add and handed to captures, panoramas and video.
/// </summary>
public class ICaptureParameterVector : IEnumerable<ICaptureParameterProxy>, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICaptureParameterVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns and deletes on Dispose.
  /// </summary>
  public ICaptureParameterVector() : this(NativeMethods.new_ICaptureParameterVector(), true) {
    if (NativeMethods.ExceptionGuard.IsLoaded) throw NativeMethods.ExceptionGuard.CreateError();
  }

  internal static HandleRef GetCPtr(ICaptureParameterVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureParameterVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ICaptureParameterProxy this[int index] {
    get { return getitem(index); }
  }

  public int Count {
    get { return (int)size(); }
  }

  /// <summary>
  /// Walks the items by index; Count is read again before each step.
  /// </summary>
  public IEnumerator<ICaptureParameterProxy> GetEnumerator() {
    for (int i = 0; i < Count; i++)
      yield return getitem(i);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }

  public uint size() {
    uint ret = NativeMethods.ICaptureParameterVector_size(swigCPtr);
    if (NativeMethods.ExceptionGuard.IsLoaded) throw NativeMethods.ExceptionGuard.CreateError();
    return ret;
  }

  public ICaptureParameterProxy getitem(int index) {
    IntPtr cPtr = NativeMethods.ICaptureParameterVector_getitem(swigCPtr, index);
    ICaptureParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterProxy(cPtr, false);
    if (NativeMethods.ExceptionGuard.IsLoaded) throw NativeMethods.ExceptionGuard.CreateError();
    return ret;
  }

  /// <summary>
  /// Appends the native parameter; the vector refers to it, the caller's wrapper keeps ownership.
  /// </summary>
  public void Add(ICaptureParameterProxy item) {
    NativeMethods.ICaptureParameterVector_Add(swigCPtr, ICaptureParameterProxy.getCPtr(item));
    if (NativeMethods.ExceptionGuard.IsLoaded) throw NativeMethods.ExceptionGuard.CreateError();
  }

}

}
