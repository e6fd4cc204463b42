/*
 * Wraps a native property object whose base class is IStringSensorProperty. It keeps its own
 * native pointer and passes an upcast pointer to the base. On Dispose it deletes the native object
 * only if it owns it, then lets the base release its pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISensorFirmwarePropertyProxy : IStringSensorProperty {
  private HandleRef swigCPtr;

  public ISensorFirmwarePropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorFirmwarePropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorFirmwarePropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorFirmwarePropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISensorFirmwarePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two proxies are equal when they wrap the same native address, and after Dispose the handle is
  /// zero.
  /// </summary>
  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is ISensorFirmwarePropertyProxy) {
      ISensorFirmwarePropertyProxy p = (ISensorFirmwarePropertyProxy)obj;
      equal = (p.swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
