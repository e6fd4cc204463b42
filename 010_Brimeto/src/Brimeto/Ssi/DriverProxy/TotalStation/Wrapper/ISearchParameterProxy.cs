/*
 * Holds a native search parameter through a HandleRef and an ownership flag, forwards calls to
 * NativeBridge, and rethrows the bridge's pending exception after every native call. Static
 * getters ask the native side for a more specific form of a parameter and wrap the returned
 * pointer in the matching subclass without taking ownership. Subclasses share swigCMemOwn: each
 * subclass Dispose deletes the native object and clears the flag first, so the base Dispose that
 * runs afterwards only resets its own handle.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ISearchParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object; it is protected so that a
  /// subclass Dispose can clear it before calling base.Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISearchParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef ToHandleRef(ISearchParameterProxy obj) {
    // A null wrapper becomes a zero handle, so a null argument reaches the native call as a zero
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISearchParameterProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a repeated Dispose from the finalizer or
        // another caller cannot delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ISearchParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Two wrappers are equal only when both are of this type and hold the same native address,
    // whether or not either owns it.
    if (obj is ISearchParameterProxy)
      equal = (swigCPtr.Handle.ToInt64() == ((ISearchParameterProxy)obj).swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is narrowed to int, and in an unchecked context the high bits are
    // dropped: 0x100000010 hashes to 0x10.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SearchParameterTypeProxy getSearchParameterType() {
    int ret = NativeBridge.ISearchParameterProxy_getSearchParameterType(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (SearchParameterTypeProxy)ret;
  }

  public static ISearchParameterRelativeAnglesProxy getSearchParameterRelativeAngles(ISearchParameterProxy iObj) {
    IntPtr cPtr = NativeBridge.ISearchParameterProxy_getSearchParameterRelativeAngles(ISearchParameterProxy.ToHandleRef(iObj));
    // The wrapper is created with ownership false, so disposing it does not delete the native
    // object; a zero pointer yields null.
    ISearchParameterRelativeAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterRelativeAnglesProxy(cPtr, false);
    // The fault check comes after the wrapping, so on a native fault the wrapper just built is
    // discarded and the exception is thrown instead.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ISearchParameterAbsoluteAnglesProxy getSearchParameterAbsoluteAngles(ISearchParameterProxy iObj) {
    IntPtr cPtr = NativeBridge.ISearchParameterProxy_getSearchParameterAbsoluteAngles(ISearchParameterProxy.ToHandleRef(iObj));
    ISearchParameterAbsoluteAnglesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterAbsoluteAnglesProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ISearchParameterHorizontalAngleProxy getSearchParameterHorizontalAngle(ISearchParameterProxy iObj) {
    IntPtr cPtr = NativeBridge.ISearchParameterProxy_getSearchParameterHorizontalAngle(ISearchParameterProxy.ToHandleRef(iObj));
    ISearchParameterHorizontalAngleProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterHorizontalAngleProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ISearchParameterTargetModeProxy getSearchParameterTargetMode(ISearchParameterProxy iObj) {
    IntPtr cPtr = NativeBridge.ISearchParameterProxy_getSearchParameterTargetMode(ISearchParameterProxy.ToHandleRef(iObj));
    ISearchParameterTargetModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterTargetModeProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ISearchParameterModeProxy getSearchParameterMode(ISearchParameterProxy iObj) {
    IntPtr cPtr = NativeBridge.ISearchParameterProxy_getSearchParameterMode(ISearchParameterProxy.ToHandleRef(iObj));
    ISearchParameterModeProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterModeProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ISearchParameterViewProxy getSearchParameterView(ISearchParameterProxy iObj) {
    IntPtr cPtr = NativeBridge.ISearchParameterProxy_getSearchParameterView(ISearchParameterProxy.ToHandleRef(iObj));
    ISearchParameterViewProxy ret = (cPtr == IntPtr.Zero) ? null : new ISearchParameterViewProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
