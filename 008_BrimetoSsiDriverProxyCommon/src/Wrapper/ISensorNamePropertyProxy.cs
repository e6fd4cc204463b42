/*
 * Wraps a native sensor-name property as a managed string sensor property. Dispose frees this
 * wrapper's own handle first, only when owned, and then runs the base class cleanup under the same
 * lock.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISensorNamePropertyProxy : IStringSensorProperty {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer returned by the upcast call, while this class keeps the
  /// unconverted one for its own native calls.
  /// </summary>
  public ISensorNamePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorNamePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorNamePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorNamePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorNamePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISensorNamePropertyProxy) {
        // Two disposed wrappers both hold a zero handle and so compare equal.
        equal = (((ISensorNamePropertyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
  }
}
}
