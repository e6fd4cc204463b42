/*
 * Wraps a native tracker collimation error as a subtype of ICollimationErrorProxy, and adds no
 * methods of its own. It holds its own native pointer beside the base's upcast one. It releases
 * that pointer on disposal before calling the base's disposal, and compares instances by pointer.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITrackerCollimationErrorProxy : ICollimationErrorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while this class keeps the underived pointer for deletion.
  /// </summary>
  internal ITrackerCollimationErrorProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ITrackerCollimationErrorProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ITrackerCollimationErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITrackerCollimationErrorProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ITrackerCollimationErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // Runs after this type's pointer is cleared, so a second Dispose skips the native delete.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
  if (obj is ITrackerCollimationErrorProxy) {
    IntPtr otherCPtr = ((ITrackerCollimationErrorProxy)obj).swigCPtr.Handle;
    equal = (((long)otherCPtr == (long)swigCPtr.Handle) ? true : false);
  }
  return equal;

  }

  /// <summary>
  /// The pointer is truncated to int, so distinct pointers can share a hash code.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
