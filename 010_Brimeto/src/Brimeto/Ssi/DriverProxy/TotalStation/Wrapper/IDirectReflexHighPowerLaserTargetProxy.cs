/*
 * Wraps a native high-power laser direct-reflex target as a managed proxy derived from the
 * direct-reflex target proxy, adding one read-only laser offset. Dispose and the finalizer free
 * the native object once when owned, drop the pointer and then hand off to the base proxy's
 * Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IDirectReflexHighPowerLaserTargetProxy : IDirectReflexTargetProxy {
  private HandleRef swigCPtr;

  internal
 IDirectReflexHighPowerLaserTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IDirectReflexHighPowerLaserTarget_SWIGUpcast(cPtr), cMemoryOwn) {
 swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IDirectReflexHighPowerLaserTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDirectReflexHighPowerLaserTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // A proxy built with cMemoryOwn false only drops its pointer here and leaves the native
        // target alive.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IDirectReflexHighPowerLaserTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDirectReflexHighPowerLaserTargetProxy)
      equal = (swigCPtr.Handle == ((IDirectReflexHighPowerLaserTargetProxy)obj).swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The offset is read fresh from the native object on each call, and this proxy has no setter for
  /// it. A recorded fault becomes an exception instead of a returned value.
  /// </summary>
  public virtual double getLaserOffset() {
    double ret = NativeBridge.IDirectReflexHighPowerLaserTargetProxy_getLaserOffset(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
