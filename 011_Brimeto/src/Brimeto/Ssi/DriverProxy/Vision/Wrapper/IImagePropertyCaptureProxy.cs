/*
 * Wraps a native capture imaging property as an ICaptureProxy, keeping the derived pointer beside
 * the converted pointer that the base class holds. No finalizer is declared, so release happens
 * only through an explicit Dispose.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class IImagePropertyCaptureProxy : ICaptureProxy {
  private HandleRef swigCPtr;

  public IImagePropertyCaptureProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.SWIGIImagePropertyCaptureProxyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IImagePropertyCaptureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // When this wrapper owns the native object, Dispose clears the flag and throws instead
          // of deleting. The handle therefore stays set and base Dispose is not reached. Only
          // non-owning wrappers dispose without an exception.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
      bool retVal = false;
      IImagePropertyCaptureProxy d = obj as IImagePropertyCaptureProxy;
      if (d != null) {
          retVal = (swigCPtr.Handle.ToInt64() == ((IImagePropertyCaptureProxy) obj).swigCPtr.Handle.ToInt64());
      }
      return retVal;
  }

  public override int GetHashCode() {
    return (int) swigCPtr.Handle.ToInt64();
  }

}

}
