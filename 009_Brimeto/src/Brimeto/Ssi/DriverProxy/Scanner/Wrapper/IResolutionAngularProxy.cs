/*
 * Wraps a native angular scan-resolution object as a subclass of the scan-resolution wrapper. It
 * adds access to an interval and to minimum and maximum resolutions, each given as a
 * SphericalAnglesProxy. The getters wrap each native result in a new proxy marked as owner, while
 * the setter passes in the native handle of the proxy it is given. Disposal deletes the native
 * object only when owned and then runs the base-class disposal.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IResolutionAngularProxy : IScanResolutionProxy {
  /// <summary>
  /// Handle to the object as this type; the base is constructed with the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  internal IResolutionAngularProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Scanning.NativeMethods.CSharp_IResolutionAngularProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IResolutionAngularProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IResolutionAngularProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Scanning.NativeMethods.CSharp_delete_IResolutionAngularProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
	if(obj is IResolutionAngularProxy)
	{
		// Equality is by native address, so two wrappers around one object are equal, while an
		// object that is only a base-type instance never is.
		equal = (swigCPtr.Handle.ToInt64() == ((IResolutionAngularProxy)obj).swigCPtr.Handle.ToInt64());
	}
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getIntervalInRadian() {
    // Each call yields a separate wrapper flagged as owner, so disposing one result does not touch
    // another result or this object.
    global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(global::App.Scanning.NativeMethods.CSharp_IResolutionAngularProxy_getIntervalInRadian(swigCPtr), true);
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setIntervalInRadian(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy intervalInRadian) {
    // Only the native handle of intervalInRadian is passed; the managed proxy is not kept, so its
    // lifetime stays with the caller.
    global::App.Scanning.NativeMethods.CSharp_IResolutionAngularProxy_setIntervalInRadian(swigCPtr, global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy.getCPtr(intervalInRadian));
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
  }

  public virtual global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getResolutionMin() {
    // Uses the same pattern as getIntervalInRadian: a fresh owning wrapper for each call, built
    // before the pending-exception check.
    global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(global::App.Scanning.NativeMethods.CSharp_IResolutionAngularProxy_getResolutionMin(swigCPtr), true);
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getResolutionMax() {
    // Like getResolutionMin, this returns a new owning wrapper on every call.
    global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new global::Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(global::App.Scanning.NativeMethods.CSharp_IResolutionAngularProxy_getResolutionMax(swigCPtr), true);
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
    return ret;
  }

}

}
