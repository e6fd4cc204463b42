namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::App.Calibration;
using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;

/// <summary>
/// Wraps the native laser plummet interface; every call checks the dispatcher afterwards so native
/// errors surface here as managed exceptions.
/// </summary>
public class ISsiLaserPlummetProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiLaserPlummetProxy(IntPtr cPtr, bool cMemoryOwn) :
      base(NativeBridge.ISsiLaserPlummet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiLaserPlummetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiLaserPlummetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiLaserPlummet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is ISsiLaserPlummetProxy)) {
      return false;
    }
    return ((ISsiLaserPlummetProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getBrightness() {
    int retValue = NativeBridge.ISsiLaserPlummet_getBrightness(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return retValue;
  }

  public virtual void setBrightness(int brightness) {
    NativeBridge.ISsiLaserPlummet_setBrightness(swigCPtr, brightness);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Returns null when the native side yields no laser plummet interface; the result does not own
  /// the native object.
  /// </summary>
  public static ISsiLaserPlummetProxy getSsiLaserPlummet(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.getSsiLaserPlummet(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiLaserPlummetProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiLaserPlummetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
