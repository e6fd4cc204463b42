/*
 * Wraps an advanced native direct-reflex target as a managed proxy derived from the direct-reflex
 * target proxy. It adds a weak-signal switch and a search range with current minimum and maximum
 * values plus two read-only limits. Every accessor passes the stored pointer to a NativeBridge
 * function and then rethrows any fault recorded during that call. All of this state lives on the
 * native object; the proxy only forwards reads and writes and caches nothing.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IDirectReflexAdvancedTargetProxy : IDirectReflexTargetProxy {
  private HandleRef swigCPtr;

  internal
 IDirectReflexAdvancedTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IDirectReflexAdvancedTarget_SWIGUpcast(cPtr), cMemoryOwn) {
 swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IDirectReflexAdvancedTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDirectReflexAdvancedTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IDirectReflexAdvancedTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDirectReflexAdvancedTargetProxy)
      equal = (swigCPtr.Handle == ((IDirectReflexAdvancedTargetProxy)obj).swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Because nothing is cached, this reports whatever the native object holds, including a value
  /// set through another proxy over the same pointer.
  /// </summary>
  public virtual bool isUsingWeakSignal() {
    bool ret = NativeBridge.IDirectReflexAdvancedTargetProxy_isUsingWeakSignal(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The call only changes native state. A fault raised while setting the flag is thrown here,
  /// since there is no return value to check.
  /// </summary>
  public virtual void useWeakSignal(bool weakSignal) {
    NativeBridge.IDirectReflexAdvancedTargetProxy_useWeakSignal(swigCPtr, weakSignal);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// The two limit getters are read-only counterparts to the current minimum and maximum below, and
  /// the proxy offers no setter for either limit.
  /// </summary>
  public virtual double getDRSearchRangeMinLimit() {
    double ret = NativeBridge.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getDRSearchRangeMaxLimit() {
    double ret = NativeBridge.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual double getDRSearchRangeMin() {
    double ret = NativeBridge.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// No bounds check happens in this method. The value is forwarded as given, and any rejection
  /// reaches the caller only as the exception thrown by the fault check that follows.
  /// </summary>
  public virtual void setDRSearchRangeMin(double rangeMin) {
    NativeBridge.IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin(swigCPtr, rangeMin);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual double getDRSearchRangeMax() {
    double ret = NativeBridge.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value is forwarded unchanged like setDRSearchRangeMin, with no comparison against the
  /// current minimum or either limit in this method.
  /// </summary>
  public virtual void setDRSearchRangeMax(double rangeMax) {
    NativeBridge.IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax(swigCPtr, rangeMax);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
