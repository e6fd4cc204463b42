/*
 * Wraps a native correction-values interface that derives from ISsiInterfaceProxy. getError sends
 * a correction type to native code and wraps the returned instrument error as a borrowed proxy, or
 * returns null for a zero pointer. The static getter asks the bridge for this interface on a
 * general ISsiInterfaceProxy. Every bridge call is followed by the pending-exception check.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISsiCorrectionValuesProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer; swigCPtr keeps the derived pointer used by getError and
  /// the deleter.
  /// </summary>
  internal ISsiCorrectionValuesProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiCorrectionValuesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiCorrectionValuesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiCorrectionValuesProxy() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so base.Dispose runs with the inherited flag
  /// already false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeBridge.delete_ISsiCorrectionValuesProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiCorrectionValuesProxy) {
      IntPtr otherCPtr = ((ISsiCorrectionValuesProxy)obj).swigCPtr.Handle;
      equal = (otherCPtr.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum is cast to int, so its numeric values are exactly what native code receives. The
  /// returned error proxy does not own its memory.
  /// </summary>
  public virtual IInstrumentErrorProxy getError(CorrectionValueTypeProxy correctionValueType) {
    IntPtr cPtr = NativeBridge.ISsiCorrectionValuesProxy_getError(swigCPtr, (int)correctionValueType);
    IInstrumentErrorProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstrumentErrorProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns null when iObj exposes no correction-values interface. Otherwise the result borrows
  /// the native pointer.
  /// </summary>
  public static ISsiCorrectionValuesProxy getSsiCorrectionValues(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiCorrectionValuesProxy_getSsiCorrectionValues(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiCorrectionValuesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiCorrectionValuesProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
