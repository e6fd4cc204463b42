/*
 * Wraps a native optical collimation error object and adds its own typed pointer on top of the
 * base collimation error proxy. Dispose, which the finalizer also runs, deletes the native object
 * only if this wrapper owns it and then passes control to the base Dispose. Equality and hashing
 * compare native addresses.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IOpticalCollimationErrorProxy : ICollimationErrorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after NativeBridge converts it to the base type, while
  /// this class keeps the original pointer for its own calls.
  /// </summary>
  internal IOpticalCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IOpticalCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(IOpticalCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IOpticalCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IOpticalCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is IOpticalCollimationErrorProxy))
      return false;
    IntPtr otherCPtr = ((IOpticalCollimationErrorProxy)obj).swigCPtr.Handle;
    return (swigCPtr.Handle.ToInt64() == otherCPtr.ToInt64());
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
