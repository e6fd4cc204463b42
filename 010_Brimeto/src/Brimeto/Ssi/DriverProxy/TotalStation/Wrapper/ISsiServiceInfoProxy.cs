/*
 * Wraps a native service-info interface that returns information records by type.
 * getSsiServiceInfo obtains the wrapper from a generic interface object. getInfo passes the enum
 * to NativeBridge as an int and wraps the returned pointer. After each native call, any exception
 * the dispatcher has pending is thrown.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::App.Calibration;
using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ISsiServiceInfoProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiServiceInfoProxy(IntPtr cPtr, bool cMemoryOwn) :
      base(NativeBridge.ISsiServiceInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiServiceInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiServiceInfoProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock, together with the ownership flag being cleared before delete_ISsiServiceInfo, keeps
  /// the native object from being deleted twice when Dispose runs more than once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiServiceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is ISsiServiceInfoProxy)) {
      return false;
    }
    return ((ISsiServiceInfoProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The record proxy is non-owning, so disposing it leaves the native record alone; a zero pointer
  /// becomes null.
  /// </summary>
  public virtual IServiceInfoProxy getInfo(ServiceInfoTypeProxy serviceInfoType) {
    IntPtr cPtr = NativeBridge.ISsiServiceInfo_getInfo(swigCPtr, (int)serviceInfoType);
    IServiceInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new IServiceInfoProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ISsiServiceInfoProxy getSsiServiceInfo(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.getSsiServiceInfo(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiServiceInfoProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiServiceInfoProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
