/*
 * Wraps a native turn-to settings object behind a HandleRef and tracks whether this wrapper owns
 * the native memory. Public constructors create a new native object and own it. The internal
 * constructor wraps an existing pointer with whatever ownership the caller passes. After each
 * native call, a pending native exception is taken from NativeBridge.ExceptionDispatcher and
 * rethrown in managed code. Dispose, which the finalizer also calls, deletes the native object
 * only when it is owned.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using App.Calibration;

 using System;
 using System.Runtime.InteropServices;

public class TurnToSettingsProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the garbage collector while the pointer is in use
  /// by a native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When this is true, Dispose deletes the native object. When it is false, the native side keeps
  /// responsibility for it.
  /// </summary>
  protected bool swigCMemOwn;

  internal TurnToSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null gives a zero handle, so native calls receive a null pointer instead of throwing
  /// here.
  /// </summary>
  internal static HandleRef GetHandle(TurnToSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete, and the handle is zeroed afterwards. Because of this,
  /// a second call, whether from user code or the finalizer, finds a zero handle and deletes
  /// nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_TurnToSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) return false;
    var p = obj as TurnToSettingsProxy;
    if (p == null) return false;
    // Two wrappers are equal when they point at the same native address, even if their ownership
    // differs.
    return (p.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
  }
  
  public override int GetHashCode() {
    // The 64-bit address is truncated to int. Equal handles still hash equally, which is what
    // Equals requires.
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Any failure in native construction is surfaced through the dispatcher right after the native
  /// object is created.
  /// </summary>
  public TurnToSettingsProxy(ITurnToParameterProxy parameter) : this(NativeBridge.new_TurnToSettingsProxy__SWIG_0(ITurnToParameterProxy.GetCPtr(parameter)), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public TurnToSettingsProxy(ITurnToParameterProxy parameter, TurnToFeatureVector features) : this(NativeBridge.new_TurnToSettingsProxy__SWIG_1(ITurnToParameterProxy.GetCPtr(parameter), TurnToFeatureVector.GetCPtr(features)), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual ITurnToParameterProxy getParameter() {
    // The wrapper is created with ownership false, so disposing it never deletes the native
    // parameter object.
    ITurnToParameterProxy ret = new ITurnToParameterProxy(NativeBridge.TurnToSettingsProxy_getParameter(swigCPtr), false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public TurnToFeatureVector getFeatures() {
    // The wrapper is created with ownership true, so disposing the returned vector deletes its
    // native copy.
    TurnToFeatureVector ret = new TurnToFeatureVector(NativeBridge.TurnToSettingsProxy_getFeatures(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
}
}
