namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

/// <summary>
/// Owned wrapper over a native point with two int coordinates; every get and set goes through
/// native code, with no managed copy.
/// </summary>
public class PointProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PointProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(PointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PointProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only points created here are freed; wrappers over borrowed native memory just drop the
        // handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_PointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is PointProxy)
      equal = (((PointProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // On 64-bit the pointer is truncated to its low 32 bits; this is only a hash, so collisions
    // are acceptable.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The default native constructor decides the initial coordinates.
  /// </summary>
  public PointProxy() : this(NativeBridge.new_PointProxy__SWIG_0(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public PointProxy(int x, int y) : this(NativeBridge.new_PointProxy__SWIG_1(x, y), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public int X {
    set {
      NativeBridge.PointProxy_X_set(swigCPtr, value);
      // A failed native set leaves the property unchanged as far as this wrapper knows, and the
      // pending error is thrown here.
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    } 
    get {
      int ret = NativeBridge.PointProxy_X_get(swigCPtr);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
      return ret;
    } 
  }

  public int Y {
    set {
      NativeBridge.PointProxy_Y_set(swigCPtr, value);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    } 
    get {
      int ret = NativeBridge.PointProxy_Y_get(swigCPtr);
      if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
      return ret;
    } 
  }

}

}
