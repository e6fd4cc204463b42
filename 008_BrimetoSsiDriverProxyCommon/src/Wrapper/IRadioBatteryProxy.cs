/*
 * Wraps a native radio battery as a subclass of IBatteryProxy, keeping its own pointer alongside
 * the upcast pointer given to the base. Dispose deletes through the radio-battery entry point and
 * then runs the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRadioBatteryProxy : IBatteryProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by IRadioBatteryProxy_SWIGUpcast, while this class
  /// keeps the unconverted one for its own delete and equality.
  /// </summary>
  public IRadioBatteryProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IRadioBatteryProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRadioBatteryProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioBatteryProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // swigCMemOwn is inherited, so clearing it here means base.Dispose later sees the object
          // as not owned.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IRadioBatteryProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRadioBatteryProxy) {
      IRadioBatteryProxy c = obj as IRadioBatteryProxy;
      equal = (this.swigCPtr.Handle == c.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
