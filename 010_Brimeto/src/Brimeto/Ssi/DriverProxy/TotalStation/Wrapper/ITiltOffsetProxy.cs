/*
 * Wraps a native tilt offset, a kind of instrument error, and reads the values named trunnion and
 * sighting. It follows the same pattern as the other tilt proxies: its own pointer is kept here,
 * an upcast pointer is kept in the base, and the native delete happens only while the ownership
 * flag is set.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ITiltOffsetProxy : IInstrumentErrorProxy {
  private HandleRef swigCPtr;

  internal ITiltOffsetProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITiltOffsetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITiltOffsetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltOffsetProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this type's pointer and clears the shared flag first; base.Dispose then
  /// finishes under the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITiltOffsetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two proxies are equal when they wrap the same native pointer, even if they were created
  /// separately or with different ownership.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltOffsetProxy) {
      IntPtr otherCPtr = ((ITiltOffsetProxy)obj).swigCPtr.Handle;
      equal = (swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getTrunnion() {
    double ret = NativeBridge.ITiltOffsetProxy_getTrunnion(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getSighting() {
    double ret = NativeBridge.ITiltOffsetProxy_getSighting(swigCPtr);
    // This is the same fault check as getTrunnion: a failure the native call recorded replaces the
    // returned value with an exception.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
