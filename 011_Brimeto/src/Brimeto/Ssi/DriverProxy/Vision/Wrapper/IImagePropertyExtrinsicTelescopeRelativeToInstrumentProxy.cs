/*
 * Wraps a native extrinsic telescope-relative-to-instrument image property in a managed object.
 * The object keeps the native pointer it is given and hands the base class a separate pointer
 * converted by GetExtrinsicTelescopeBasePtr. Each read calls into native code and then checks
 * ExceptionGuard, so a native failure surfaces as a managed exception. Dispose releases the native
 * object only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy : IImagingPropertyProxy {
  /// <summary>
  /// Pointer to the derived native object; the base class keeps its own converted pointer, so
  /// disposal clears both.
  /// </summary>
  private HandleRef swigCPtr;

  public
          IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.GetExtrinsicTelescopeBasePtr(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy obj) {
    // A null wrapper becomes a zero handle, so static helpers can pass any argument straight to
    // native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is set to false before the release call, and the handle is zeroed
        // afterwards, so a second Dispose (for example from the finalizer) skips the release.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.ReleaseExtrinsicTelescopeHandle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
      IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy other = obj as IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy;
      if (other == null)
        return false; 
      // Equality is by native address, so two separately created wrappers around the same native
      // object compare equal.
      return swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64(); 
  }

  public override int GetHashCode() {
      return (int)swigCPtr.Handle.ToInt64();
  }

  public
          override ImagingPropertyTypeProxy getImagingPropertyType() {
    int ret = global::CaptureParameters.NativeMethods.GetExtrinsicTelescopePropertyType(swigCPtr);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return (ImagingPropertyTypeProxy)ret;
  }

  public
          static
          Brimeto.ContractsProxy.Wrapper.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy getContractProperty(IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy iObj) {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.GetExtrinsicTelescopeContractPtr(IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy.getCPtr(iObj));
    // The contract wrapper is built without ownership, so disposing it never frees the native
    // contract object; a zero pointer gives null.
    Brimeto.ContractsProxy.Wrapper.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy(cPtr, false);
    // The check runs after the wrapper is built, so on a pending native exception that wrapper is
    // dropped and the exception is thrown instead.
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
  }

}

}
