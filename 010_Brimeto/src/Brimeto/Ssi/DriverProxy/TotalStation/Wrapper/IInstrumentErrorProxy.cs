/*
 * Wraps a native instrument-error object behind a handle and exposes its component errors through
 * static getters. Each getter passes the wrapped handle to the native bridge, wraps any non-zero
 * result in a non-owning proxy, and then rethrows any exception the native call left pending. The
 * native object is deleted only by a wrapper that owns it, and only once.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <remarks>
/// <p>This interface provides access to individual instrument-error attributes.</p>
///  
/// </remarks>

#pragma warning disable CS1591

public class IInstrumentErrorProxy : global::System.IDisposable {
  /// <summary>
  /// Native address of the wrapped object; set to zero by Dispose, after which calls pass a null
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; cleared before the delete so a
  /// later Dispose or the finalizer cannot delete it twice.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal IInstrumentErrorProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so the static getters accept null and forward a null
  /// pointer to the native side.
  /// </summary>
  internal static HandleRef GetCPtr(IInstrumentErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~IInstrumentErrorProxy() {
    Dispose();
  }
  
  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from running this at the same time; the
  /// handle is zeroed whether or not this wrapper owned the object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Calibration.NativeBridge.DeleteInstrumentErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality means the same native address, so two wrappers around one native object compare
  /// equal, and so do any two disposed wrappers, whose handles are both zero.
  /// </summary>
  public override bool Equals(object obj) {
    IInstrumentErrorProxy o = obj as IInstrumentErrorProxy;
    if (o == null)
      return false;
    return this.swigCPtr.Handle == o.swigCPtr.Handle;
  }

  /// <summary>
  /// The 64-bit address is cast to int, so distinct addresses can collide, but equal wrappers
  /// always hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }  
  
  /// <summary>
  /// The result is wrapped with ownership false, so disposing it never deletes the native
  /// component. A zero pointer becomes null, and the pending-exception check runs after wrapping,
  /// so a native error still throws.
  /// </summary>
  public static ICollimationErrorProxy getICollimationError(IInstrumentErrorProxy iObj) {
    global::System.IntPtr cPtr = global::App.Calibration.NativeBridge.InstrumentErrorProxyGetICollimationError(IInstrumentErrorProxy.GetCPtr(iObj));
    ICollimationErrorProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICollimationErrorProxy(cPtr, false);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
  
  public static IGreenHighPowerLaserCollimationErrorProxy getGreenHighPowerLaserCollimationError(IInstrumentErrorProxy iObj) {
    global::System.IntPtr cPtr = global::App.Calibration.NativeBridge.InstrumentErrorProxyGetGreenHighPowerLaserCollimationError(IInstrumentErrorProxy.GetCPtr(iObj));
    IGreenHighPowerLaserCollimationErrorProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGreenHighPowerLaserCollimationErrorProxy(cPtr, false);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
  
  public static IOpticalCollimationErrorProxy getOpticalCollimationError(IInstrumentErrorProxy iObj) {
    global::System.IntPtr cPtr = global::App.Calibration.NativeBridge.InstrumentErrorProxyGetOpticalCollimationError(IInstrumentErrorProxy.GetCPtr(iObj));
    IOpticalCollimationErrorProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IOpticalCollimationErrorProxy(cPtr, false);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
  
  public static ITiltOffsetProxy getTiltOffset(IInstrumentErrorProxy iObj) {
    global::System.IntPtr cPtr = global::App.Calibration.NativeBridge.InstrumentErrorProxyGetTiltOffset(IInstrumentErrorProxy.GetCPtr(iObj));
    ITiltOffsetProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITiltOffsetProxy(cPtr, false);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
  
  public static ITrackerCollimationErrorProxy getTrackerCollimationError(IInstrumentErrorProxy iObj) {
    global::System.IntPtr cPtr = global::App.Calibration.NativeBridge.InstrumentErrorProxyGetTrackerCollimationError(IInstrumentErrorProxy.GetCPtr(iObj));
    ITrackerCollimationErrorProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITrackerCollimationErrorProxy(cPtr, false);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
  
  public static ITrunnionAxisErrorProxy getTrunnionAxisError(IInstrumentErrorProxy iObj) {
    global::System.IntPtr cPtr = global::App.Calibration.NativeBridge.InstrumentErrorProxyGetTrunnionAxisError(IInstrumentErrorProxy.GetCPtr(iObj));
    ITrunnionAxisErrorProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITrunnionAxisErrorProxy(cPtr, false);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
  
  /// <summary>
  /// Creates a new native object that this wrapper owns; if creation faulted, the pending exception
  /// is thrown from the constructor.
  /// </summary>
  public IInstrumentErrorProxy() : this(global::App.Calibration.NativeBridge.NewInstrumentErrorProxy(), true) {
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
  }
}

#pragma warning restore CS1591

}
