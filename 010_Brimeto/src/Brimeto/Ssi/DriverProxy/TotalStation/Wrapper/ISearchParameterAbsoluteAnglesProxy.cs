/*
 * Wraps a native search parameter that holds horizontal start and stop angles and a vertical
 * angle. Each getter or setter forwards to NativeBridge and then rethrows any failure recorded by
 * the native side. The constructor gives the base class an upcast pointer and keeps the derived
 * pointer for its own calls. Dispose releases this level first and then calls base.Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISearchParameterAbsoluteAnglesProxy : ISearchParameterProxy {
  /// <summary>
  /// Pointer to the derived native type. The base holds the pointer returned by the upcast call, so
  /// the accessors here use this field rather than the base's.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Both levels receive the same cMemoryOwn flag, so ownership is decided once for the whole
  /// native object.
  /// </summary>
  internal ISearchParameterAbsoluteAnglesProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISearchParameterAbsoluteAnglesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISearchParameterAbsoluteAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterAbsoluteAnglesProxy() {
    Dispose();
  }

  /// <summary>
  /// The inherited ownership flag is cleared before the native delete and before base.Dispose runs.
  /// A non-owning wrapper only zeroes its pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISearchParameterAbsoluteAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Only this class's pointer is compared, and an object of any other type is never equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj == null)
      equalsReturn = false;
    else if (!(obj is ISearchParameterAbsoluteAnglesProxy))
      equalsReturn = false;
    else
      equalsReturn = ((ISearchParameterAbsoluteAnglesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Every accessor checks IsFaulted right after the native call, so a native failure surfaces as
  /// an exception at this call.
  /// </summary>
  public virtual double getHorizontalStartAngle() {
    double ret = NativeBridge.ISearchParameterAbsoluteAnglesProxy_getHorizontalStartAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalStartAngle(double horizontalStartAngle) {
    NativeBridge.ISearchParameterAbsoluteAnglesProxy_setHorizontalStartAngle(swigCPtr, horizontalStartAngle);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual double getHorizontalStopAngle() {
    double ret = NativeBridge.ISearchParameterAbsoluteAnglesProxy_getHorizontalStopAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalStopAngle(double horizontalStopAngle) {
    NativeBridge.ISearchParameterAbsoluteAnglesProxy_setHorizontalStopAngle(swigCPtr, horizontalStopAngle);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual double getVerticalAngle() {
    double ret = NativeBridge.ISearchParameterAbsoluteAnglesProxy_getVerticalAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setVerticalAngle(double verticalAngle) {
    NativeBridge.ISearchParameterAbsoluteAnglesProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
