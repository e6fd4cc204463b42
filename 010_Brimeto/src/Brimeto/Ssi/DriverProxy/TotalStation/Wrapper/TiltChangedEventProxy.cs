/*
 * Wraps a native tilt-changed event object that carries a LevelTiltProxy reading. Its lifetime
 * follows the owned-handle pattern: the native object is deleted at most once, by Dispose or the
 * finalizer, and only when this wrapper owns it. An event can be built from a tilt or copied from
 * another event. Equality is identity of the native pointer, not of the tilt values.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class TiltChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TiltChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TiltChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TiltChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking and zeroing the handle mean a second Dispose, or the finalizer after Dispose, frees
    // nothing twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_TiltChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TiltChangedEventProxy(LevelTiltProxy tilt) : this(NativeBridge.new_TiltChangedEventProxy__SWIG_0(LevelTiltProxy.GetHandle(tilt)), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public LevelTiltProxy getTilt() {
    // The returned pointer is wrapped with ownership set, so the new LevelTiltProxy is responsible
    // for freeing it.
    LevelTiltProxy ret = new LevelTiltProxy(NativeBridge.TiltChangedEventProxy_getTilt(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public override bool Equals(object obj) {
    TiltChangedEventProxy tiltChangedEventIn = obj as TiltChangedEventProxy;
  // Two wrappers are equal only when they hold the same native address.
  if (tiltChangedEventIn == null)
    return false;
  else
    return swigCPtr.Handle.ToInt64() == tiltChangedEventIn.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to an int; equal objects share an address and so share a hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// GetCPtr turns a null copyMe into a zero handle before the native copy call.
  /// </summary>
  public TiltChangedEventProxy(TiltChangedEventProxy copyMe) : this(NativeBridge.new_TiltChangedEventProxy__SWIG_1(TiltChangedEventProxy.GetCPtr(copyMe)), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
