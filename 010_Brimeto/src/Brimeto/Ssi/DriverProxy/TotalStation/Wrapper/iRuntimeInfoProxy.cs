/*
 * Wraps the native IRuntimeInfo object as a proxy derived from ILongServiceInfo. The base holds
 * the upcast pointer and this class keeps the original one. It adds no native calls, only
 * lifetime, identity and hashing.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IRuntimeInfoProxy : ILongServiceInfo {
  private HandleRef swigCPtr;

  internal IRuntimeInfoProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IRuntimeInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IRuntimeInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRuntimeInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IRuntimeInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after this level has deleted the object and zeroed its handle, so the base deals with
      // its own pointer last.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRuntimeInfoProxy) {
      equal = (((IRuntimeInfoProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
