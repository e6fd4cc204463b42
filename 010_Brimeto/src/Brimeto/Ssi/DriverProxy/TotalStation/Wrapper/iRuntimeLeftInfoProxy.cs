/*
 * Wraps the native IRuntimeLeftInfo object as a proxy derived from ILongServiceInfo. The base
 * holds the upcast pointer and this class keeps the original one. It adds no native calls, only
 * lifetime, identity and hashing.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IRuntimeLeftInfoProxy : ILongServiceInfo {
  private HandleRef swigCPtr;

  internal IRuntimeLeftInfoProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IRuntimeLeftInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IRuntimeLeftInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRuntimeLeftInfoProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IRuntimeLeftInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRuntimeLeftInfoProxy) {
      // A proxy of any other type never compares equal, even when it wraps the same native
      // address.
      equal = (((IRuntimeLeftInfoProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
