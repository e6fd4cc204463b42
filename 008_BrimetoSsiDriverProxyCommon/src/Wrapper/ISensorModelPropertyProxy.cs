/*
 * Presents a native sensor-model property as a managed string sensor property, keeping its own
 * pointer while the base class holds the upcast one. Disposal deletes the native object only if
 * this wrapper owns it, then runs the base cleanup; equality and hashing compare native addresses.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISensorModelPropertyProxy : IStringSensorProperty {
  private HandleRef swigCPtr;

  public ISensorModelPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorModelPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorModelPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorModelPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a later call such as the finalizer's cannot
          // delete the same object twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorModelPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISensorModelPropertyProxy) {
        equal = (((ISensorModelPropertyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
  }
}
}
