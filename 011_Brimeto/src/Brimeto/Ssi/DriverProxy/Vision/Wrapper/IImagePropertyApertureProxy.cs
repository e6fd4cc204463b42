/*
 * Wraps a native aperture imaging property and reads its focal number through one native call,
 * throwing any exception that is pending afterwards. Like the other derived proxies, it passes an
 * upcast pointer and the ownership flag to IImagingPropertyProxy and keeps its own pointer for the
 * aperture calls.
 */
using System;
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
  using System.Runtime.InteropServices;
  
  public class IImagePropertyApertureProxy : IImagingPropertyProxy {
    private HandleRef swigCPtr;
    public IImagePropertyApertureProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.IImagePropertyApertureProxy_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    public static new HandleRef getCPtr(IImagePropertyApertureProxy obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    ~IImagePropertyApertureProxy() {
      Dispose();
    }
    public override void Dispose() {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the shared flag before the delete leaves base.Dispose only to zero its
          // handle, so the native property is deleted once.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            global::CaptureParameters.NativeMethods.delete_IImagePropertyApertureProxy(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    public override bool Equals(object obj) {
      bool equal = false;
      if (obj is IImagePropertyApertureProxy) {
        IImagePropertyApertureProxy p = (IImagePropertyApertureProxy)obj;
        // Two proxies are equal when they wrap the same native address, even if they were created
        // separately.
        equal = (this.swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
      }
      return equal;
    }
    public override int GetHashCode() {
      return (int)this.swigCPtr.Handle.ToInt64();
    }
    public virtual double getFocalNumber() {
      double ret = global::CaptureParameters.NativeMethods.IImagePropertyApertureProxy_getFocalNumber(swigCPtr);
      if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
      return ret;
    }
    
  }
  
}
