namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::App.Calibration;
using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;

/// <summary>
/// Wraps the native measurement interface: the supported types and parameters, the measurement
/// itself and its state events. Native errors are rethrown after each call.
/// </summary>
public class ISsiMeasurementProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiMeasurementProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiMeasurementProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~ISsiMeasurementProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiMeasurementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual MeasurementTypeVector listSupportedMeasurementTypes() {
    MeasurementTypeVector ret = new MeasurementTypeVector(NativeBridge.ISsiMeasurementProxy_listSupportedMeasurementTypes(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual MeasurementParameterTypeVector listSupportedMeasurementParameterTypes(MeasurementTypeProxy measurementType) {
    MeasurementParameterTypeVector ret = new MeasurementParameterTypeVector(NativeBridge.ISsiMeasurementProxy_listSupportedMeasurementParameterTypes(swigCPtr, (int)measurementType), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The instrument's current setting of this parameter kind, as a copy the caller owns.
  /// </summary>
  public virtual IMeasurementParameterProxy getMeasurementParameter(MeasurementParameterTypeProxy parameterType) {
    IntPtr cPtr = NativeBridge.ISsiMeasurementProxy_getMeasurementParameter(swigCPtr, (int)parameterType);
    IMeasurementParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setMeasurementParameter(IMeasurementParameterProxy parameter) {
    NativeBridge.ISsiMeasurementProxy_setMeasurementParameter(swigCPtr, IMeasurementParameterProxy.GetCPtr(parameter));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Measures with the parameters set before; blocks until the observations are in.
  /// </summary>
  public virtual TSObservationContainerProxy measure(MeasurementTypeProxy measurementType) {
    IntPtr cPtr = NativeBridge.ISsiMeasurementProxy_measure(swigCPtr, (int)measurementType);
    TSObservationContainerProxy ret = (cPtr == IntPtr.Zero) ? null : new TSObservationContainerProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void cancelMeasure() {
    NativeBridge.ISsiMeasurementProxy_cancelMeasure(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void addMeasurementStateChangedListener(IMeasurementStateChangedListenerProxy listener) {
    NativeBridge.ISsiMeasurementProxy_addMeasurementStateChangedListener(swigCPtr, IMeasurementStateChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void removeMeasurementStateChangedListener(IMeasurementStateChangedListenerProxy listener) {
    NativeBridge.ISsiMeasurementProxy_removeMeasurementStateChangedListener(swigCPtr, IMeasurementStateChangedListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiMeasurementProxy getSsiMeasurement(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiMeasurementProxy_getSsiMeasurement(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiMeasurementProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiMeasurementProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
