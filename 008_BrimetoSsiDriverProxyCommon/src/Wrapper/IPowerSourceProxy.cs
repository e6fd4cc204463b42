/*
 * Wraps a native power-source object behind a handle and exposes its type and three specialised
 * views (internal battery, radio battery, external power) through static accessors. After each
 * native call, a pending exception left by that call is rethrown in managed code. Dispose, or the
 * finalizer as a fallback, deletes the native object only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPowerSourceProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; the wrappers built by the static accessors here
  /// and by IPowerSourceVector.getitem pass false.
  /// </summary>
  protected bool swigCMemOwn;

  public IPowerSourceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IPowerSourceProxy obj) {
    // A null wrapper maps to a zero handle, so the static accessors can pass a null argument on to
    // the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPowerSourceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared and the handle zeroed, so a second Dispose call, or the finalizer
          // after an explicit Dispose, finds nothing to release.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IPowerSourceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed for non-owning wrappers as well, because they have nothing left
      // to release.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPowerSourceProxy) {
      IPowerSourceProxy c = obj as IPowerSourceProxy;
      // Equality is by native address, so two wrappers created separately around the same pointer
      // compare equal.
      equal = (this.swigCPtr.Handle == c.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual PowerSourceTypeProxy getPowerSourceType() {
    int ret = BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getPowerSourceType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum, and an int with no named member still casts
    // without error.
    return (PowerSourceTypeProxy)ret;
  }

  public static IInternalBatteryProxy getInternalBattery(IPowerSourceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getInternalBattery(IPowerSourceProxy.getCPtr(iObj));
    // The result does not own the native battery, so disposing it leaves that object alone; a zero
    // pointer becomes null.
    IInternalBatteryProxy ret = (cPtr == IntPtr.Zero) ? null : new IInternalBatteryProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRadioBatteryProxy getRadioBattery(IPowerSourceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getRadioBattery(IPowerSourceProxy.getCPtr(iObj));
    IRadioBatteryProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioBatteryProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IExternalPowerProxy getExternalPower(IPowerSourceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getExternalPower(IPowerSourceProxy.getCPtr(iObj));
    IExternalPowerProxy ret = (cPtr == IntPtr.Zero) ? null : new IExternalPowerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
