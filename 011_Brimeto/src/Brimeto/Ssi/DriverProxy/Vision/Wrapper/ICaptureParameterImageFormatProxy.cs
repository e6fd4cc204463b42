/*
 * Wraps a native image format capture parameter that is also an image capture parameter. Callers
 * can list the supported format types, test one type, create a format for a type, and read, set or
 * fetch the default format. Format types cross to native code as integers. Created formats come
 * back owned, while read formats come back with ownership off. Disposal releases this level's
 * object, then the base's, under one lock.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class ICaptureParameterImageFormatProxy : IImageCaptureParameterProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ICaptureParameterImageFormatProxy(global::System.IntPtr cPtr, bool cMemoryOwn)
    : base(global::CaptureParameters.NativeMethods.ICaptureParameterImageFormat_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ICaptureParameterImageFormatProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterImageFormatProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning proxy deletes; a proxy built with ownership false just drops its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.delete_ICaptureParameterImageFormat(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var o = obj as ICaptureParameterImageFormatProxy;
    if (o == null)
    return false;
    var n1 = ((ICaptureParameterImageFormatProxy)obj).swigCPtr;
    var n2 = swigCPtr;
    return (long)n1.Handle == (long)n2.Handle;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ImageFormatTypeVector listSupportedImageFormatTypes() {
    // The list is wrapped with ownership true and is freed when that vector is disposed.
    ImageFormatTypeVector ret = new ImageFormatTypeVector(global::CaptureParameters.NativeMethods.ICaptureParameterImageFormat_listSupportedImageFormatTypes(swigCPtr), true);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(ImageFormatTypeProxy imageFormatType) {
    // The type is sent as its integer value; testing it here lets a caller avoid asking
    // createImageFormat for an unsupported type.
    bool ret = global::CaptureParameters.NativeMethods.ICaptureParameterImageFormat_isSupported(swigCPtr, (int)imageFormatType);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual IImageFormatProxy createImageFormat(ImageFormatTypeProxy imageFormatType) {
    global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ICaptureParameterImageFormat_createImageFormat(swigCPtr, (int)imageFormatType);
    // A zero pointer yields null. Otherwise the new format is wrapped with ownership true, so
    // disposing it deletes the native format.
    IImageFormatProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IImageFormatProxy(cPtr, true);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual IImageFormatProxy getImageFormat() {
    global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ICaptureParameterImageFormat_getImageFormat(swigCPtr);
    // Wrapped with ownership false, so disposing the returned proxy does not delete the current
    // format.
    IImageFormatProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IImageFormatProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual void setImageFormat(IImageFormatProxy format) {
    // getCPtr turns a null format into a zero handle before the call.
    global::CaptureParameters.NativeMethods.ICaptureParameterImageFormat_setImageFormat(swigCPtr, IImageFormatProxy.getCPtr(format));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual IImageFormatProxy getDefaultImageFormat() {
    global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ICaptureParameterImageFormat_getDefaultImageFormat(swigCPtr);
    // Like getImageFormat, the default format is wrapped without ownership.
    IImageFormatProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IImageFormatProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }
}

}
