/*
 * Wraps a native imaging property that describes the camera's extrinsic placement relative to the
 * telescope. The base class receives the converted pointer while this class keeps the derived one,
 * and Dispose deletes the native object only when it is owned. Unlike the sibling wrappers, it
 * overrides the property-type query, so callers see the type reported by this native class. A
 * static accessor returns the matching contract-side property wrapper.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class IImagePropertyExtrinsicCameraRelativeToTelescopeProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class and this class hold different pointers to the same native object, and both
  /// depend on the single ownership flag set here.
  /// </summary>
  public IImagePropertyExtrinsicCameraRelativeToTelescopeProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.SWIGIImagePropertyExtrinsicCameraRelativeToTelescopeProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyExtrinsicCameraRelativeToTelescopeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyExtrinsicCameraRelativeToTelescopeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool retVal = false;
      IImagePropertyExtrinsicCameraRelativeToTelescopeProxy d = obj as IImagePropertyExtrinsicCameraRelativeToTelescopeProxy;
      if (d != null) {
          retVal = (swigCPtr.Handle.ToInt64() == ((IImagePropertyExtrinsicCameraRelativeToTelescopeProxy) obj).swigCPtr.Handle.ToInt64());
      }
      return retVal;
  }

  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

  public override ImagingPropertyTypeProxy getImagingPropertyType() {
    // The native integer is cast directly to the enum. A value with no named member still converts
    // without error and passes through unchanged.
    ImagingPropertyTypeProxy ret = (ImagingPropertyTypeProxy)NativeMethods.IImagePropertyExtrinsicCameraRelativeToTelescopeProxy_getImagingPropertyType(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The method is static, so a null argument is allowed: getCPtr turns it into a zero handle that
  /// goes to native code.
  /// </summary>
  public static Brimeto.ContractsProxy.Wrapper.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy getContractProperty(IImagePropertyExtrinsicCameraRelativeToTelescopeProxy iObj) {
    IntPtr cPtr = NativeMethods.CSharp_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy_getContractProperty(IImagePropertyExtrinsicCameraRelativeToTelescopeProxy.getCPtr(iObj));
    // The wrapper is non-owning, so disposing it leaves the native contract property alive.
    Brimeto.ContractsProxy.Wrapper.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy(cPtr, false);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
