/*
 * Wraps a native interface that exposes two read-only doubles, a carrier wave length and a
 * refractive index. Each getter passes this wrapper's native pointer to NativeBridge. It then
 * turns any pending native error into a thrown exception, and the value read is discarded in that
 * case. Wrappers are obtained through getSsiPpmCorrectionParameter and do not own the native
 * object.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiPpmCorrectionParameterProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class keeps the upcast pointer and this class keeps the typed one; both refer to the
  /// same native object.
  /// </summary>
  internal ISsiPpmCorrectionParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiPpmCorrectionParameterProxySWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetNativeHandle(ISsiPpmCorrectionParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiPpmCorrectionParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing the owner flag before the delete and zeroing the handle afterwards makes repeated
  /// calls harmless.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiPpmCorrectionParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(Object obj) {
    if (obj == null)
      return false;
    var ssiInterfaceProxy = obj as ISsiPpmCorrectionParameterProxy;
    if (ssiInterfaceProxy == null)
      return false;
    // Compares native addresses, so distinct wrappers of one object are equal.
    return swigCPtr.Handle.ToInt64() == ((ISsiPpmCorrectionParameterProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getCarrierWaveLength() {
    // The double comes back by value; a native fault is reported only by the dispatcher check
    // after the call.
    double ret = NativeBridge.ISsiPpmCorrectionParameterProxy_getCarrierWaveLength(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getRefractiveIndex() {
    double ret = NativeBridge.ISsiPpmCorrectionParameterProxy_getRefractiveIndex(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Returns null when the given proxy does not expose this interface; the result is non-owning, so
  /// disposing it leaves the native object intact.
  /// </summary>
  public static ISsiPpmCorrectionParameterProxy getSsiPpmCorrectionParameter(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiPpmCorrectionParameterProxy_getSsiPpmCorrectionParameter(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiPpmCorrectionParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPpmCorrectionParameterProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
