/*
 * Wraps a native reticle interface so managed code can read and set its brightness. Instances come
 * from getSsiReticle, which asks the native side for the reticle view of an existing interface
 * object. Each accessor passes the stored handle to NativeBridge, then throws any exception the
 * dispatcher reports as pending from that call.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::App.Calibration;
using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ISsiReticleProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the original one, so one
  /// native object is held through two typed handles.
  /// </summary>
  internal ISsiReticleProxy(IntPtr cPtr, bool cMemoryOwn) :
      base(NativeBridge.ISsiReticle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiReticleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiReticleProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing the ownership flag before deletion and zeroing the handle mean that repeated calls,
  /// including the finalizer's, do nothing further.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiReticle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is ISsiReticleProxy)) {
      return false;
    }
    return ((ISsiReticleProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getReticleBrightness() {
    int retValue = (int)NativeBridge.ISsiReticle_getReticleBrightness(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return retValue;
  }

  public virtual void setReticleBrightness(int brightness) {
    NativeBridge.ISsiReticle_setReticleBrightness(swigCPtr, brightness);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Passes false for ownership, so disposing the result never deletes the native reticle; a zero
  /// pointer yields null.
  /// </summary>
  public static ISsiReticleProxy getSsiReticle(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.getSsiReticle(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiReticleProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiReticleProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
