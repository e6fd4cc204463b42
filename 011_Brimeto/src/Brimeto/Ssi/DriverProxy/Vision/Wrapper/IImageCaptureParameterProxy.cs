/*
 * Wraps a native image capture parameter as a subtype of ICaptureParameterProxy. It keeps its own
 * unconverted pointer beside the upcast one held by the base, and it uses that pointer for
 * deletion and equality.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class IImageCaptureParameterProxy : ICaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wraps the pointer converted by IImageCaptureParameterProxy_SWIGUpcast, while this class
  /// keeps the pointer it was given.
  /// </summary>
  internal IImageCaptureParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.IImageCaptureParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IImageCaptureParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IImageCaptureParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived pointer using the inherited ownership flag, which is cleared
  /// before base.Dispose runs. The base is then disposed inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IImageCaptureParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Compares the derived pointer kept by this class, not the base's upcast one.
  /// </summary>
  public override bool Equals(object obj) {
    IImageCaptureParameterProxy other = obj as IImageCaptureParameterProxy;
    if (other == null)
      return false;
    return this.swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
