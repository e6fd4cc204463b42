/*
 * Wraps a native "service required" object as an IBoolServiceInfo. It keeps its own derived
 * pointer while handing the upcast pointer to the base class. Disposal deletes through this type's
 * native deleter before base disposal runs. Equality uses the derived pointer.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IServiceRequiredInfoProxy : IBoolServiceInfo {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the upcast pointer returned by the bridge, while this class keeps the
  /// original cPtr for its own deleter and equality.
  /// </summary>
  internal IServiceRequiredInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IServiceRequiredInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IServiceRequiredInfoProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IServiceRequiredInfoProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is inherited and is already false when base.Dispose runs, after the derived
  /// delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeBridge.delete_IServiceRequiredInfoProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IServiceRequiredInfoProxy) {
      IntPtr otherCPtr = ((IServiceRequiredInfoProxy)obj).swigCPtr.Handle;
      equal = (otherCPtr.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
