/*
 * Wraps a native firmware-update-recommended property as a boolean sensor property and adds no
 * members beyond lifetime and identity. Its constructor passes the upcast pointer to the base and
 * keeps the original pointer. Dispose deletes through the derived delete entry, then calls
 * base.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IFirmwareUpdateRecommendedPropertyProxy : IBoolSensorProperty {
  private HandleRef swigCPtr;

  public IFirmwareUpdateRecommendedPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFirmwareUpdateRecommendedPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFirmwareUpdateRecommendedPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFirmwareUpdateRecommendedPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared flag first keeps base.Dispose from deleting the native object a
        // second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFirmwareUpdateRecommendedPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) return false;
    IFirmwareUpdateRecommendedPropertyProxy o = obj as IFirmwareUpdateRecommendedPropertyProxy;
    if (o == null) return false;
    // Compares the derived pointer, and the cast above rejects other types, so only wrappers of
    // this type can be equal.
    return swigCPtr.Handle.ToInt64() == o.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
