/*
 * Wraps a native property object whose base class is ILongSensorProperty. It adds no accessors of
 * its own, only pointer bookkeeping, disposal that respects ownership, and identity by native
 * address.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISensorFirmwareWarrantyDatePropertyProxy : ILongSensorProperty {
  private HandleRef swigCPtr;

  public ISensorFirmwareWarrantyDatePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null proxy maps to a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(ISensorFirmwareWarrantyDatePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorFirmwareWarrantyDatePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorFirmwareWarrantyDatePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is ISensorFirmwareWarrantyDatePropertyProxy) {
      ISensorFirmwareWarrantyDatePropertyProxy p = (ISensorFirmwareWarrantyDatePropertyProxy)obj;
      equal = (p.swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  /// <summary>
  /// Hashes by native address, and in the default unchecked context the cast keeps the low 32 bits,
  /// so 0x100000010 and 0x10 share hash 16.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
