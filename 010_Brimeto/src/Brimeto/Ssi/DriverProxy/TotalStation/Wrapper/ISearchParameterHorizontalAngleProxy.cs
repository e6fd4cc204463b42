/*
 * Wraps a native search parameter that holds a single horizontal angle along with its minimum and
 * maximum. The angle can be read and written, while the two limits can only be read. Every call
 * goes through NativeBridge and then rethrows any failure recorded by the native side.
 * Construction, disposal and equality follow the same pattern as the other search-parameter
 * wrappers: the derived pointer is kept here and the upcast pointer goes to the base.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISearchParameterHorizontalAngleProxy : ISearchParameterProxy {
  /// <summary>
  /// Derived native pointer used by the accessors below, and zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  internal ISearchParameterHorizontalAngleProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISearchParameterHorizontalAngleProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISearchParameterHorizontalAngleProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterHorizontalAngleProxy() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before deleting, and base.Dispose runs last while the lock is
  /// still held.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISearchParameterHorizontalAngleProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equalsReturn = false;
    if (obj == null)
      equalsReturn = false;
    else if (!(obj is ISearchParameterHorizontalAngleProxy))
      equalsReturn = false;
    else
      equalsReturn = ((ISearchParameterHorizontalAngleProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equalsReturn;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getHorizontalAngle() {
    double ret = NativeBridge.ISearchParameterHorizontalAngleProxy_getHorizontalAngle(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Nothing here checks the value against the minimum or maximum; it is passed to the native side
  /// as given.
  /// </summary>
  public virtual void setHorizontalAngle(double horizontalAngle) {
    NativeBridge.ISearchParameterHorizontalAngleProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Read-only limits, with no setters exposed by this wrapper.
  /// </summary>
  public virtual double getHorizontalAngleMinimum() {
    double ret = NativeBridge.ISearchParameterHorizontalAngleProxy_getHorizontalAngleMinimum(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getHorizontalAngleMaximum() {
    double ret = NativeBridge.ISearchParameterHorizontalAngleProxy_getHorizontalAngleMaximum(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
