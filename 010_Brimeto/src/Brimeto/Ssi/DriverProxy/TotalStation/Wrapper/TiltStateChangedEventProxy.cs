/*
 * Wraps a native event object that records a change of tilt state as a TiltStateProxy value. The
 * native object is deleted at most once, by Dispose or the finalizer, and only when this wrapper
 * owns it. Every native call is followed by a dispatcher check that rethrows any pending
 * exception. Equality and hashing go by the native pointer, not by the stored state.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class TiltStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TiltStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TiltStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serializes Dispose against the finalizer so the native delete runs no more than
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_TiltStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum crosses to native code as its underlying int value.
  /// </summary>
  public TiltStateChangedEventProxy(TiltStateProxy state) : this(NativeBridge.new_TiltStateChangedEventProxy((int)state), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public TiltStateProxy getTiltState() {
    // The native int is cast back to the enum as is.
    TiltStateProxy ret = (TiltStateProxy)NativeBridge.TiltStateChangedEventProxy_getTiltState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public override bool Equals(object obj) {
    TiltStateChangedEventProxy tiltStateChangedEventProxyIn = obj as TiltStateChangedEventProxy;
  // Compares native addresses, so two events with the same state are unequal unless they wrap one
  // object.
  if (tiltStateChangedEventProxyIn == null)
    return false;
  else
    return swigCPtr.Handle.ToInt64() == tiltStateChangedEventProxyIn.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Truncates the address to int, matching Equals.
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
