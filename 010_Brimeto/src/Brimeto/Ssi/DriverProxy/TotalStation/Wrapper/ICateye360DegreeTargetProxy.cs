/*
 * Wraps a native cateye 360-degree target in a managed proxy derived from the prism-with-size
 * proxy. The base receives the upcast pointer while this class keeps the original one. Dispose
 * frees the native object only when the proxy owns it, and Equals and GetHashCode compare by that
 * pointer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ICateye360DegreeTargetProxy : IPrismWithSizeTargetProxy {
  private HandleRef swigCPtr;

  internal
 ICateye360DegreeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ICateye360DegreeTarget_SWIGUpcast(cPtr), cMemoryOwn) {
 swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(ICateye360DegreeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICateye360DegreeTargetProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking the proxy stops a caller's Dispose and the finalizer's Dispose from freeing the same
    // native object at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the ownership flag before the delete call means a repeated Dispose never
          // deletes the native object twice.
          swigCMemOwn = false;
          NativeBridge.delete_ICateye360DegreeTarget(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICateye360DegreeTargetProxy)
      equal = (swigCPtr.Handle == ((ICateye360DegreeTargetProxy)obj).swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

}

}
