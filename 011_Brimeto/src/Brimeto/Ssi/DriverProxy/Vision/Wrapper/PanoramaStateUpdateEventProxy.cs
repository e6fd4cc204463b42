/*
 * Wraps a native event that carries a panorama state. The public constructor converts the state
 * enum to its integer value and creates a native event that this wrapper owns. The pointer
 * constructor can wrap an existing event without owning it. getState reads the integer back and
 * casts it to the enum.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using Brimeto.Contracts;
using CaptureParameters;
using System;
using System.Runtime.InteropServices;

public class PanoramaStateUpdateEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PanoramaStateUpdateEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PanoramaStateUpdateEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PanoramaStateUpdateEventProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native event only when owned; the zeroed handle makes repeat calls, including the
  /// finalizer, do nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_PanoramaStateUpdateEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Compares native pointers, so separate wrappers around one native event are equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PanoramaStateUpdateEventProxy) {
      IntPtr ptr = swigCPtr.Handle;
      ptr = ((PanoramaStateUpdateEventProxy)obj).swigCPtr.Handle;
      equal = (ptr == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public PanoramaStateUpdateEventProxy(PanoramaStateProxy panoramaState) : this(NativeMethods.new_PanoramaStateUpdateEventProxy((int)panoramaState), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public PanoramaStateProxy getState() {
    PanoramaStateProxy ret = (PanoramaStateProxy)NativeMethods.PanoramaStateUpdateEventProxy_getState(swigCPtr);
    // Native errors are recorded and rethrown here after the call returns.
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
