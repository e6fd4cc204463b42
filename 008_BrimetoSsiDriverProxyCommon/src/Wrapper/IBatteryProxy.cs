/*
 * Wraps a native battery object so managed code can read its level, its state and its charging
 * state. The constructor keeps the raw pointer and hands an upcast pointer to the power-source
 * base. Each getter calls into native code and rethrows any exception the native side left
 * pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IBatteryProxy : IPowerSourceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to its own type while this class keeps the original, so
  /// both refer to the same native object.
  /// </summary>
  public IBatteryProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IBatteryProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBatteryProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBatteryProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
                    // Clearing the inherited flag before deleting means a later Dispose, such as
                    // the finalizer's, cannot delete again. base.Dispose then runs with the flag
                    // already false.
                    swigCMemOwn = false;
                    BrimetoSsiCommonPINVOKE.delete_IBatteryProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IBatteryProxy) {
      IBatteryProxy mock = (IBatteryProxy)obj;
      equal = (mock.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

    public override int GetHashCode() {
        return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual int getLevel() {
    int ret = BrimetoSsiCommonPINVOKE.IBatteryProxy_getLevel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public virtual BatteryStateProxy getBatteryState() {
    int ret = BrimetoSsiCommonPINVOKE.IBatteryProxy_getBatteryState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    // The native integer is cast with no range check, so an unlisted value gives an enum value
    // that has no named member.
    return (BatteryStateProxy)ret;
  }

  public virtual BatteryChargingStateProxy getBatteryChargingState() {
    int ret = BrimetoSsiCommonPINVOKE.IBatteryProxy_getBatteryChargingState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return (BatteryChargingStateProxy)ret;
  }
}
}
