/*
 * Wraps a native camera-specs imaging property so that managed code can hold it as an
 * IImagingPropertyProxy and reach its contract property. The constructor gives the base class a
 * pointer converted to the base type and keeps the derived pointer in this class. Dispose, which
 * the finalizer also calls, deletes the native object only when this wrapper owns it. The static
 * accessor passes the stored pointer to native code and rethrows any exception that the native
 * side left pending.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class IImagePropertyCameraSpecsProxy : IImagingPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The HandleRef ties the raw pointer to this wrapper, so the wrapper is not collected while a
  /// native call is still using the pointer.
  /// </summary>
  public IImagePropertyCameraSpecsProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.SWIGIImagePropertyCameraSpecsProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyCameraSpecsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImagePropertyCameraSpecsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IImagePropertyCameraSpecsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool retVal = false;
      IImagePropertyCameraSpecsProxy d = obj as IImagePropertyCameraSpecsProxy;
      if (d != null) {
          retVal = (swigCPtr.Handle.ToInt64() == ((IImagePropertyCameraSpecsProxy) obj).swigCPtr.Handle.ToInt64());
      }
      return retVal;
  }

  public override int GetHashCode() {
    // On a 64-bit process the cast keeps only the low 32 bits of the address, so different objects
    // can share a hash while Equals still compares the full pointers.
    return (int) swigCPtr.Handle.ToInt64();
  }

  public static Brimeto.ContractsProxy.Wrapper.ICameraPropertyProxy getContractProperty(IImagePropertyCameraSpecsProxy iObj) {
    IntPtr cPtr = NativeMethods.CSharp_IImagePropertyCameraSpecsProxy_getContractProperty(IImagePropertyCameraSpecsProxy.getCPtr(iObj));
    Brimeto.ContractsProxy.Wrapper.ICameraPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new Brimeto.ContractsProxy.Wrapper.ICameraPropertyProxy(cPtr, false);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
