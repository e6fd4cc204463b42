/*
 * Gives a native cateye sticker target a managed proxy on top of the prism-with-size proxy. It
 * keeps its own pointer beside the upcast one given to the base, and frees the native object on
 * Dispose or finalization only when it owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ICateyeStickerTargetProxy : IPrismWithSizeTargetProxy {
  private HandleRef swigCPtr;

  internal
 ICateyeStickerTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ICateyeStickerTarget_SWIGUpcast(cPtr), cMemoryOwn) {
 swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ICateyeStickerTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICateyeStickerTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ICateyeStickerTarget(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the native delete and only chain to
        // the base Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICateyeStickerTargetProxy)
      equal = (swigCPtr.Handle == ((ICateyeStickerTargetProxy)obj).swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    // Casting keeps only the low 32 bits, so handles 0x100000010 and 0x10 both hash to 16, while
    // Equals still tells them apart.
    return (int) swigCPtr.Handle.ToInt64();
  }

}

}
