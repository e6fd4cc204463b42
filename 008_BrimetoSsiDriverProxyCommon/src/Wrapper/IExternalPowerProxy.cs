/*
 * Wraps a native external power object as a power source and adds a query for its external power
 * state. The constructor hands the base class the pointer converted by
 * IExternalPowerProxy_SWIGUpcast, while this class keeps the original pointer for its own calls.
 * Ownership lives in the inherited swigCMemOwn flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IExternalPowerProxy : IPowerSourceProxy {
  private HandleRef swigCPtr;

  public IExternalPowerProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IExternalPowerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IExternalPowerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExternalPowerProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before deleting, so the base.Dispose call that follows sees it false
        // and does not delete the same object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IExternalPowerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) return false;
    IExternalPowerProxy o = obj as IExternalPowerProxy;
    if (o == null) return false;
    return swigCPtr.Handle.ToInt64() == o.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ExternalPowerStateProxy getExternalPowerState() {
    int ret = BrimetoSsiCommonPINVOKE.IExternalPowerProxy_getExternalPowerState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast straight to the enum with no range check, so values outside its named
    // members pass through unchanged.
    return (ExternalPowerStateProxy)ret;
  }

}

}
