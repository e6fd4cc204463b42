/*
 * Wraps a native search parameter that holds a horizontal and a vertical angle, with getters and
 * setters for both and read-only queries for each angle's minimum and maximum. Each call goes to
 * NativeBridge with this class's own pointer and then rethrows any exception the bridge has
 * queued. Disposal follows the ISearchParameterProxy pattern: this Dispose deletes the native
 * object when owned, clears the shared ownership flag, and then lets the base reset its upcast
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISearchParameterRelativeAnglesProxy : ISearchParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the pointer converted to the base type, while this class keeps the original
  /// for its NativeBridge calls and for equality.
  /// </summary>
  internal ISearchParameterRelativeAnglesProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISearchParameterRelativeAnglesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(ISearchParameterRelativeAnglesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterRelativeAnglesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing swigCMemOwn here is what stops base.Dispose below from deleting the same native
        // object a second time through the base delete function.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISearchParameterRelativeAnglesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISearchParameterRelativeAnglesProxy)
      equal = (swigCPtr.Handle.ToInt64() == ((ISearchParameterRelativeAnglesProxy)obj).swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalAngle() {
    double ret = NativeBridge.ISearchParameterRelativeAnglesProxy_getHorizontalAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setHorizontalAngle(double horizontalAngle) {
    // The value is passed on without a check here, and the limits can only be read through the
    // minimum and maximum getters, so keeping the angle within them is left to the caller or the
    // native side.
    NativeBridge.ISearchParameterRelativeAnglesProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual double getVerticalAngle() {
    double ret = NativeBridge.ISearchParameterRelativeAnglesProxy_getVerticalAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setVerticalAngle(double verticalAngle) {
    NativeBridge.ISearchParameterRelativeAnglesProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// The angle limits have getters only, so managed code can read them but cannot change them.
  /// </summary>
  public virtual double getVerticalAngleMinimum() {
    double ret = NativeBridge.ISearchParameterRelativeAnglesProxy_getVerticalAngleMinimum(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getVerticalAngleMaximum() {
    double ret = NativeBridge.ISearchParameterRelativeAnglesProxy_getVerticalAngleMaximum(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getHorizontalAngleMinimum() {
    double ret = NativeBridge.ISearchParameterRelativeAnglesProxy_getHorizontalAngleMinimum(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getHorizontalAngleMaximum() {
    double ret = NativeBridge.ISearchParameterRelativeAnglesProxy_getHorizontalAngleMaximum(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
