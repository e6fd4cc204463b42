/*
 * Exposes one temperature reading from a native interface as a double. getSsiTemperature turns a
 * general interface wrapper into a non-owning temperature wrapper, or into null when the native
 * lookup returns a zero pointer. getTemperature then reads through the stored handle and rethrows
 * any exception left pending by the native call.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiTemperatureProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiTemperatureProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiTemperatureProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ISsiTemperatureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiTemperatureProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first means a repeated Dispose or a later finalizer skips the delete;
        // the lock keeps two threads from both passing this check.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiTemperatureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    ISsiTemperatureProxy other = obj as ISsiTemperatureProxy;
    if (other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getTemperature() {
    double ret = NativeBridge.ISsiTemperatureProxy_getTemperature(swigCPtr);
    // A native failure shows up as a pending exception checked after the call; if one is pending,
    // the value read is discarded.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ISsiTemperatureProxy getSsiTemperature(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiTemperatureProxy_getSsiTemperature(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiTemperatureProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiTemperatureProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
