/*
 * Wraps one native measurement-state-changed event so managed code can build it from a state value
 * and read that state back. Each call passes swigCPtr to NativeBridge and then rethrows any
 * exception left pending in NativeBridge.ExceptionDispatcher. The native object is deleted by
 * Dispose, called directly or from the finalizer, only when swigCMemOwn is set.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class MeasurementStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeasurementStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(MeasurementStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeasurementStateChangedEventProxy() {
    Dispose();
  }

  /// <summary>
  /// Idempotent: the owner flag is cleared before the delete and the handle is zeroed, so a second
  /// call or a later finalizer frees nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_MeasurementStateChangedEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Identity is the native address, so two wrappers of the same native object are equal, and so
  /// are any two disposed ones, since both hold zero.
  /// </summary>
  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is MeasurementStateChangedEventProxy)
      equal = (((MeasurementStateChangedEventProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public MeasurementStateChangedEventProxy(MeasurementStateProxy measurementstate) : this(NativeBridge.new_MeasurementStateChangedEventProxy((int)measurementstate), true) {
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public MeasurementStateProxy getMeasurementState() {
    int ret = NativeBridge.MeasurementStateChangedEventProxy_getMeasurementState(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (MeasurementStateProxy)ret;
  }

}

}
