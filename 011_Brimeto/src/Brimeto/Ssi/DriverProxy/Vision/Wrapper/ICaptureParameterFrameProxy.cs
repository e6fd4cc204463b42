/*
 * Wraps a native frame capture parameter that also serves as a panoramic capture parameter. The
 * base class is built on an upcast pointer, while this class keeps the original pointer for its
 * frame calls. Callers can list frame types and create, read, set or fetch the default frame.
 * Created frames and the listed vector are wrapped as owned, while frames that are only read are
 * wrapped with ownership off. Dispose releases this level's native object first, then runs the
 * base disposal inside the same lock.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class ICaptureParameterFrameProxy : IPanoramicCaptureParameterProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ICaptureParameterFrameProxy(global::System.IntPtr cPtr, bool cMemoryOwn)
    : base(global::CaptureParameters.NativeMethods.ICaptureParameterFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ICaptureParameterFrameProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterFrameProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // swigCMemOwn is inherited from the base, and it is already cleared by the time
        // base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.delete_ICaptureParameterFrame(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      // Runs even when this level's handle was already zero, so a repeated call still reaches the
      // base level.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var o = obj as ICaptureParameterFrameProxy;
    if (o == null)
    return false;
    // Compares the frame pointer, not the upcast one, and only another frame proxy can match.
    var n1 = ((ICaptureParameterFrameProxy)obj).swigCPtr;
    var n2 = swigCPtr;
    return (long)n1.Handle == (long)n2.Handle;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual FrameTypeVector listAllFrameTypes() {
    // The vector is wrapped with ownership true, so disposing it releases the native list.
    FrameTypeVector ret = new FrameTypeVector(global::CaptureParameters.NativeMethods.ICaptureParameterFrame_listAllFrameTypes(swigCPtr), true);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy createFrame(Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy frameType) {
    // The enum crosses to native code as its integer value.
    global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ICaptureParameterFrame_createFrame(swigCPtr, (int)frameType);
    // A zero pointer becomes null; any other pointer is wrapped with ownership true, and the
    // wrapper is built before the error check runs.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy(cPtr, true);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy getFrame() {
    global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ICaptureParameterFrame_getFrame(swigCPtr);
    // Passes false as the ownership flag, unlike createFrame.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual void setFrame(Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy frame) {
    // A null frame is sent to native code as a zero handle through getCPtr.
    global::CaptureParameters.NativeMethods.ICaptureParameterFrame_setFrame(swigCPtr, Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy.getCPtr(frame));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy getDefaultFrame() {
    global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ICaptureParameterFrame_getDefaultFrame(swigCPtr);
    Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }
}

}
