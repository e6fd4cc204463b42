/*
 * Wraps a native internal battery as an IBatteryProxy, adding no members beyond lifetime and
 * identity handling over its own pointer. Battery operations come from the base, which is
 * constructed from the upcast pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IInternalBatteryProxy : IBatteryProxy {
  private HandleRef swigCPtr;
  /// <summary>
  /// cMemoryOwn goes to the base, whose swigCMemOwn flag this class's Dispose reads and clears.
  /// </summary>
  public IInternalBatteryProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IInternalBatteryProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInternalBatteryProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInternalBatteryProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IInternalBatteryProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Only another IInternalBatteryProxy can compare equal; any other object, including null,
    // gives false.
    if (obj is IInternalBatteryProxy) {
      HandleRef otherInst = ((IInternalBatteryProxy)obj).swigCPtr;
      if ((swigCPtr.Handle == IntPtr.Zero) || (otherInst.Handle == IntPtr.Zero)) {
        equal = swigCPtr.Handle.Equals(otherInst.Handle);
      } else {
        equal = (swigCPtr.Handle.ToInt64() == otherInst.Handle.ToInt64());
      }
    };
    return ((this == null) && (obj == null)) || equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
