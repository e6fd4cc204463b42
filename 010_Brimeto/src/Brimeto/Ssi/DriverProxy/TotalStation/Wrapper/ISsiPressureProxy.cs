/*
 * Wraps a native interface that reports a single pressure value as a double. getPressure forwards
 * this wrapper's native pointer to NativeBridge and rethrows any pending native error as a managed
 * exception. getSsiPressure is the way to obtain a wrapper from a generic interface proxy, and the
 * wrapper it returns does not own native memory.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiPressureProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The typed pointer is kept here and the upcast pointer goes to the base class.
  /// </summary>
  internal ISsiPressureProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiPressureProxySWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so native calls receive a null pointer.
  /// </summary>
  internal static HandleRef GetNativeHandle(ISsiPressureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiPressureProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when the wrapper owns the object; the flag is cleared first and the handle zeroed
  /// so a repeat call does nothing.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiPressureProxy(swigCPtr);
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
    var ssiInterfaceProxy = obj as ISsiPressureProxy;
    if (ssiInterfaceProxy == null)
      return false;
    return swigCPtr.Handle.ToInt64() == ((ISsiPressureProxy)obj).swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getPressure() {
    // If the native call fails, the returned value is dropped and the pending exception is thrown
    // instead.
    double ret = NativeBridge.ISsiPressureProxy_getPressure(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code means no pressure interface, giving null.
  /// </summary>
  public static ISsiPressureProxy getSsiPressure(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.ISsiPressureProxy_getSsiPressure(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    ISsiPressureProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPressureProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
