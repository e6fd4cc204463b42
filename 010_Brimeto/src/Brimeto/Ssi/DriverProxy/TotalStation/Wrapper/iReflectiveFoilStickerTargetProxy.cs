/*
 * Wraps a native reflective foil sticker target as the third level of the prism target chain. It
 * adds no calls of its own and reuses the size getter and setter of IPrismWithSizeTargetProxy.
 * Each level keeps its own view of the native pointer.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IReflectiveFoilStickerTargetProxy : IPrismWithSizeTargetProxy {
  private HandleRef swigCPtr;

  internal IReflectiveFoilStickerTargetProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IReflectiveFoilStickerTarget_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IReflectiveFoilStickerTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReflectiveFoilStickerTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IReflectiveFoilStickerTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // This level has already deleted the object if it was owned and cleared the shared flag.
      // IPrismWithSizeTargetProxy.Dispose therefore only zeroes its own handle and passes on.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IReflectiveFoilStickerTargetProxy) {
      equal = (((IReflectiveFoilStickerTargetProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
