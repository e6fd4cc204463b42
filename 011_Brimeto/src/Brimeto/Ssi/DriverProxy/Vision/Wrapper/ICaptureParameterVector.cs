namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native vector of capture parameters, filled with Add and handed to captures, panoramas and video.
/// </summary>
public class ICaptureParameterVector : IDisposable {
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
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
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

  /// <summary>
  /// Appends the native parameter; the vector refers to it, the caller's wrapper keeps ownership.
  /// </summary>
  public void Add(ICaptureParameterProxy item) {
    NativeMethods.ICaptureParameterVector_Add(swigCPtr, ICaptureParameterProxy.getCPtr(item));
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}

}
