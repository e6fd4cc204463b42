namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::App.Calibration;
using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;

/// <summary>
/// Wraps the native servo interface: turning to angles with the features of the turn (speed, dual
/// speed, servo focus) and its state events. Native errors are rethrown after each call.
/// </summary>
public class ISsiServoProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiServoProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiServoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ISsiServoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiServoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool isTurnToParameterTypeSupported(TurnToParameterTypeProxy parameterType) {
    bool ret = NativeBridge.ISsiServoProxy_isTurnToParameterTypeSupported(swigCPtr, (int)parameterType);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual TurnToFeatureTypeVector listSupportedTurnToFeatureTypes(TurnToParameterTypeProxy parameterType) {
    TurnToFeatureTypeVector ret = new TurnToFeatureTypeVector(NativeBridge.ISsiServoProxy_listSupportedTurnToFeatureTypes(swigCPtr, (int)parameterType), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual ITurnToParameterProxy createTurnToParameter(TurnToParameterTypeProxy parameterType) {
    IntPtr cPtr = NativeBridge.ISsiServoProxy_createTurnToParameter(swigCPtr, (int)parameterType);
    ITurnToParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToParameterProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual ITurnToFeatureProxy createTurnToFeature(TurnToFeatureTypeProxy featureType) {
    IntPtr cPtr = NativeBridge.ISsiServoProxy_createTurnToFeature(swigCPtr, (int)featureType);
    ITurnToFeatureProxy ret = (cPtr == IntPtr.Zero) ? null : new ITurnToFeatureProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void turnTo(TurnToSettingsProxy settings) {
    NativeBridge.ISsiServoProxy_turnTo(swigCPtr, TurnToSettingsProxy.GetHandle(settings));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void cancelTurnTo() {
    NativeBridge.ISsiServoProxy_cancelTurnTo(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual TurnToStateProxy getTurnToState() {
    int ret = NativeBridge.ISsiServoProxy_getTurnToState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (TurnToStateProxy)ret;
  }

  public virtual void addTurnToStateChangedListener(ITurnToStateChangedListenerProxy listener) {
    NativeBridge.ISsiServoProxy_addTurnToStateChangedListener(swigCPtr, ITurnToStateChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeTurnToStateChangedListener(ITurnToStateChangedListenerProxy listener) {
    NativeBridge.ISsiServoProxy_removeTurnToStateChangedListener(swigCPtr, ITurnToStateChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiServoProxy getSsiServo(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiServoProxy_getSsiServo(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiServoProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiServoProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
