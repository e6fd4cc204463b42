using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

/// <summary>
/// Managed view over a native vector of turn-to features, as a turn-to settings object takes and
/// returns them.
/// </summary>
public class TurnToFeatureVector : IDisposable
{
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TurnToFeatureVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(TurnToFeatureVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TurnToFeatureVector()  {
    Dispose();
  }

  /// <summary>
  /// Repeat calls do nothing once the handle is zeroed. The native vector is deleted only when this
  /// wrapper owns it.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_TurnToFeatureVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only the native handle of x is passed; the native vector keeps its own copy of the element.
  /// </summary>
  public void Add(ITurnToFeatureProxy x) {
    NativeBridge.TurnToFeatureVector_Add(swigCPtr, ITurnToFeatureProxy.getCPtr(x));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public TurnToFeatureVector() : this(NativeBridge.new_TurnToFeatureVector(), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
