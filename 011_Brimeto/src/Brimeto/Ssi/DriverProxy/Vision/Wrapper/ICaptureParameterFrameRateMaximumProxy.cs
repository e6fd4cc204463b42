/*
 * Wraps a native maximum frame rate parameter that is also a video capture parameter. Callers can
 * list the supported rates, test a single rate, and read or set the maximum. Rates cross the
 * native boundary as plain integers and are converted to and from FrameRateProxy. Disposal follows
 * the same pattern as the frame proxy, releasing this level's native object before the base's.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class ICaptureParameterFrameRateMaximumProxy : IVideoCaptureParameterProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ICaptureParameterFrameRateMaximumProxy(global::System.IntPtr cPtr, bool cMemoryOwn)
    : base(global::CaptureParameters.NativeMethods.ICaptureParameterFrameRateMaximum_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ICaptureParameterFrameRateMaximumProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterFrameRateMaximumProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.delete_ICaptureParameterFrameRateMaximum(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // Called inside the lock after this level is released, so the derived native object is
      // deleted before the base level is cleared.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var o = obj as ICaptureParameterFrameRateMaximumProxy;
    if (o == null)
    return false;
    var n1 = ((ICaptureParameterFrameRateMaximumProxy)obj).swigCPtr;
    var n2 = swigCPtr;
    return (long)n1.Handle == (long)n2.Handle;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual FrameRateVector listSupportedFrameRates() {
    // The returned vector is wrapped with ownership true, so disposing it frees the native list.
    FrameRateVector ret = new FrameRateVector(global::CaptureParameters.NativeMethods.ICaptureParameterFrameRateMaximum_listSupportedFrameRates(swigCPtr), true);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(FrameRateProxy frameRate) {
    // Lets a caller test a rate before setFrameRateMaximum, which passes its value through
    // unchanged without any managed check.
    bool ret = global::CaptureParameters.NativeMethods.ICaptureParameterFrameRateMaximum_isSupported(swigCPtr, (int)frameRate);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual FrameRateProxy getFrameRateMaximum() {
    // Casting an int to an enum never fails in C#, so a number the enum does not define comes back
    // as an unnamed FrameRateProxy value rather than an error.
    FrameRateProxy ret = (FrameRateProxy)global::CaptureParameters.NativeMethods.ICaptureParameterFrameRateMaximum_getFrameRateMaximum(swigCPtr);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual void setFrameRateMaximum(FrameRateProxy frameRate) {
    global::CaptureParameters.NativeMethods.ICaptureParameterFrameRateMaximum_setFrameRateMaximum(swigCPtr, (int)frameRate);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }
}

}
