/*
 * Wraps a native rectangle, made of four ints for position and size, in a disposable .NET class.
 * Each constructor, getter and setter calls into NativeBridge with the held handle, then checks
 * NativeBridge.ExceptionDispatcher and rethrows any pending error. Dispose runs directly or from
 * the finalizer, and it deletes the native object only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class RectangleProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal RectangleProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a
    // native call that received it is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(RectangleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RectangleProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose never deletes the
          // object twice. Zeroing the handle afterwards makes any later call skip this block.
          swigCMemOwn = false;
          NativeBridge.delete_RectangleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    // Equality is by native address. Any two disposed wrappers compare equal because both hold
    // zero.
    bool equal = false;
    if (obj is RectangleProxy)
      equal = (((RectangleProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The hash truncates the 64-bit address to 32 bits, which still gives equal wrappers equal
    // hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public RectangleProxy() : this(NativeBridge.new_RectangleProxy__SWIG_0(), true) {
    // Each bridge call is followed by this check, so an error recorded during the call surfaces as
    // an exception before the result is used.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public RectangleProxy(int x, int y, int width, int height) : this(NativeBridge.new_RectangleProxy__SWIG_1(x, y, width, height), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Nothing is cached. Every get or set goes straight to the native object, and after Dispose that
  /// means passing a zero handle.
  /// </summary>
  public int X {
    set {
      NativeBridge.RectangleProxy_X_set(swigCPtr, value);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    } 
    get {
      int ret = NativeBridge.RectangleProxy_X_get(swigCPtr);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
      return ret;
    } 
  }

  public int Y {
    set {
      NativeBridge.RectangleProxy_Y_set(swigCPtr, value);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    } 
    get {
      int ret = NativeBridge.RectangleProxy_Y_get(swigCPtr);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
      return ret;
    } 
  }

  public int Width {
    set {
      NativeBridge.RectangleProxy_Width_set(swigCPtr, value);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    } 
    get {
      int ret = NativeBridge.RectangleProxy_Width_get(swigCPtr);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
      return ret;
    } 
  }

  public int Height {
    set {
      NativeBridge.RectangleProxy_Height_set(swigCPtr, value);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    } 
    get {
      int ret = NativeBridge.RectangleProxy_Height_get(swigCPtr);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
      return ret;
    } 
  }

}

}
