/*
 * Wraps a native servo-focus interface with one operation: setting the focus to a slope distance.
 * getSsiServoFocus obtains it from a generic interface object as a non-owning proxy. Each native
 * call is followed by a check that throws any exception the dispatcher has pending.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;
using global::App.Calibration;
using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;

public class ISsiServoFocusProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  internal ISsiServoFocusProxy(IntPtr cPtr, bool cMemoryOwn) :
      base(NativeBridge.ISsiServoFocus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle, so native code receives a null pointer rather than managed
  /// code dereferencing null.
  /// </summary>
  internal static HandleRef GetHandleRef(ISsiServoFocusProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiServoFocusProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISsiServoFocus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is ISsiServoFocusProxy)) {
      return false;
    }
    return ((ISsiServoFocusProxy)obj).swigCPtr.Handle == swigCPtr.Handle;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The distance is forwarded unchanged; no range check is done here.
  /// </summary>
  public virtual void SetFocusDistance(double slopeDistance) {
    NativeBridge.ISsiServoFocus_SetFocusDistance(swigCPtr, slopeDistance);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiServoFocusProxy getSsiServoFocus(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.getSsiServoFocus(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiServoFocusProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiServoFocusProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
