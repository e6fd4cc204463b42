/*
 * Wraps a native turn-to state-changed event object that carries a single state value. Ownership
 * handling, disposal, handle-based equality and rethrowing native exceptions follow the same
 * pattern: an owned native object is deleted once, either on Dispose or on finalization. The state
 * enum crosses the native boundary as an int in both directions.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using App.Calibration;

 using System;
 using System.Runtime.InteropServices;

/// <summary>
/// proxy for StateChanged events
/// </summary>
public class TurnToStateChangedEventProxy : IDisposable {
  /// <summary>
  /// Native pointer, held in a HandleRef so this object stays alive during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef GetHandle(TurnToStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToStateChangedEventProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing ownership and zeroing the handle make repeated Dispose calls delete the native object
  /// at most once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_TurnToStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) return false;
    var p = obj as TurnToStateChangedEventProxy;
    if (p == null) return false;
    // Equality depends only on the native address.
    return (p.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum is cast to int for the native constructor, and the new native object is owned by this
  /// wrapper.
  /// </summary>
  public TurnToStateChangedEventProxy(TurnToStateProxy turntostate) : this(NativeBridge.new_TurnToStateChangedEventProxy((int)turntostate), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual TurnToStateProxy getTurnToState() {
    // The native side returns an int, which is cast back to TurnToStateProxy after the fault
    // check.
    var ret = NativeBridge.TurnToStateChangedEventProxy_getTurnToState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (TurnToStateProxy)ret;
  }
}
}
