/*
 * Managed proxy over a native angle observation whose getAngles returns the observed spherical
 * angles. Like the other observation proxies, it keeps its own pointer next to the upcast one
 * passed to ITSObservationProxy. It checks ExceptionDispatcher after each native call.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IAngleObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IAngleObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IAngleObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IAngleObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAngleObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IAngleObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs inside the lock after this level's handle is zeroed, so the base
      // releases its own handle last.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IAngleObservationProxy other = obj as IAngleObservationProxy;
    if (other == null) return false;
    return other.swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getAngles() {
    // The returned SphericalAnglesProxy is created with cMemoryOwn false, so disposing it does not
    // delete the native angles it points to.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(NativeBridge.IAngleObservationProxy_getAngles(swigCPtr), false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
