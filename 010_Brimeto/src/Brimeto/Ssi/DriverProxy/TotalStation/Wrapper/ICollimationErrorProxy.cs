/*
 * Wraps a native collimation error as a managed proxy derived from the instrument-error proxy,
 * adding read access to its horizontal and vertical angles. Each getter calls NativeBridge with
 * the stored pointer, then checks the exception dispatcher. A fault recorded during the native
 * call therefore surfaces as a managed exception instead of a return value.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ICollimationErrorProxy : IInstrumentErrorProxy {
  private HandleRef swigCPtr;

  internal
 ICollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ICollimationError_SWIGUpcast(cPtr), cMemoryOwn) {
 swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ICollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ICollimationError(swigCPtr);
        }
        // After Dispose the handle is zero, so later getter calls pass a zero pointer to the
        // native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICollimationErrorProxy)
      equal = (swigCPtr.Handle == ((ICollimationErrorProxy)obj).swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native value is returned unchanged. If the call faulted, the pending exception is thrown
  /// and the value is discarded.
  /// </summary>
  public virtual double getHorizontalAngle() {
    double ret = NativeBridge.ICollimationErrorProxy_getHorizontalAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAngle() {
    double ret = NativeBridge.ICollimationErrorProxy_getVerticalAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
