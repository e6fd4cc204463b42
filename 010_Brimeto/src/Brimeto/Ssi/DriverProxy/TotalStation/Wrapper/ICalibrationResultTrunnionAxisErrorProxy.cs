/*
 * Wraps a native calibration result that holds a trunnion axis error, and returns that error as an
 * ITrunnionAxisErrorProxy. The base result class is built from the upcast pointer, and this class
 * keeps the derived pointer for its own calls into NativeBridge. After each call, pending native
 * errors are taken from ExceptionDispatcher and thrown. getCalibrationResultTrunnionAxisError
 * converts a general result wrapper into this type without owning it, and Dispose releases native
 * memory only when ownership was passed in.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ICalibrationResultTrunnionAxisErrorProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  internal ICalibrationResultTrunnionAxisErrorProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::App.Calibration.NativeBridge.ICalibrationResultTrunnionAxisErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Passing null gives a zero handle rather than a NullReferenceException, so callers can forward
  /// an absent wrapper to native code.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef GetTrunnionAxisErrorHandle(ICalibrationResultTrunnionAxisErrorProxy obj) {
    return  (( (obj == null)) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr );
  }
  
  ~ICalibrationResultTrunnionAxisErrorProxy() {
    Dispose();
  }

  public override void  Dispose (){
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The release happens under the lock, after the inherited ownership flag is cleared, so
          // the native object is deleted at most once.
          global::App.Calibration.NativeBridge.ICalibrationResultTrunnionAxisErrorProxy_Dispose(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null,System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ICalibrationResultTrunnionAxisErrorProxy other = obj as ICalibrationResultTrunnionAxisErrorProxy;
    // The as cast yields null for null or any other type, so those compare unequal.
    if (other == null) return  ( false);
    return  ( (other.swigCPtr.Handle.ToInt64()) == (swigCPtr.Handle.ToInt64()) );
  }

  public override int GetHashCode() {
    return  (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ITrunnionAxisErrorProxy getTrunnionAxisError() {
    global::System.IntPtr cPtr = global::App.Calibration.NativeBridge.ICalibrationResultTrunnionAxisErrorProxy_getTrunnionAxisError(swigCPtr);
    // Null comes back when the bridge returns a zero pointer; the error wrapper never owns its
    // native object.
    ITrunnionAxisErrorProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ITrunnionAxisErrorProxy(cPtr, false);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return  ( ret);
  }

  public static ICalibrationResultTrunnionAxisErrorProxy getCalibrationResultTrunnionAxisError(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy iObj) {
    global::System.IntPtr cPtr = global::App.Calibration.NativeBridge.getCalibrationResultTrunnionAxisError(Brimeto.Ssi.DriverProxy.Common.Wrapper.ICalibrationResultProxy.getCPtr(iObj));
    ICalibrationResultTrunnionAxisErrorProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.TotalStation.Wrapper.ICalibrationResultTrunnionAxisErrorProxy(cPtr, false);
    if (global::App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw global::App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return  ( ret);
  }

}

}
