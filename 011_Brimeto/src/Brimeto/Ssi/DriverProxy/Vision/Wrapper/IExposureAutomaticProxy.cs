/*
 * Wraps the automatic kind of native exposure object and adds no queries of its own. The base
 * class gets the pointer converted by IExposureAutomaticProxy_SWIGUpcast, while this class keeps
 * the unconverted pointer for its own deletion and equality.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class IExposureAutomaticProxy : IExposureProxy {
  private HandleRef swigCPtr;

  internal IExposureAutomaticProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.IExposureAutomaticProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetAutomaticPtr(IExposureAutomaticProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IExposureAutomaticProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing swigCMemOwn here means the base.Dispose call below only zeroes its handle, so
        // the native object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IExposureAutomaticProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IExposureAutomaticProxy)
      equal = (swigCPtr.Handle == ((IExposureAutomaticProxy)obj).swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
