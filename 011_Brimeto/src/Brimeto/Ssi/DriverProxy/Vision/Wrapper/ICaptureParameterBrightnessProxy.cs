/*
 * Wraps a native brightness capture parameter behind a managed handle. The constructor stores the
 * native pointer and an ownership flag, and each accessor passes that pointer to a native
 * function, then rethrows any error the native side recorded. Dispose, called directly or from the
 * finalizer, deletes the native object only when this proxy owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class ICaptureParameterBrightnessProxy : System.IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this proxy, so the garbage collector cannot finalize the proxy
  /// while a native call is still using the pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected so that subclasses share one ownership flag; it is cleared before the native delete,
  /// so a second Dispose cannot delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;
  public ICaptureParameterBrightnessProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ICaptureParameterBrightnessProxy obj) {
    // A null proxy maps to a zero handle, so callers can pass null straight through to native
    // functions.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterBrightnessProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Zeroing the handle afterwards turns any later call into a no-op, such as the finalizer
      // running after an explicit Dispose. A proxy that does not own its object only forgets the
      // pointer.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.delete_ICaptureParameterBrightness(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    var o = obj as ICaptureParameterBrightnessProxy;
    if (o == null)
    return false;
    var n1 = ((ICaptureParameterBrightnessProxy)obj).swigCPtr;
    var n2 = swigCPtr;
    // Equality is the identity of the native address, so two proxies over one native object are
    // equal whatever their ownership. Any two disposed proxies are also equal, since both hold
    // zero.
    return (long)n1.Handle == (long)n2.Handle;
  }

  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address; for example, 0x1_0000_0010 hashes to 16. Equal
    // handles still give equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getMinBrightness() {
    int ret = global::CaptureParameters.NativeMethods.ICaptureParameterBrightness_getMinBrightness(swigCPtr);
    // Native errors are stored rather than unwound through the call and are checked here, so the
    // returned value is dropped when an exception is thrown.
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getMaxBrightness() {
    int ret = global::CaptureParameters.NativeMethods.ICaptureParameterBrightness_getMaxBrightness(swigCPtr);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual int getBrightness() {
    int ret = global::CaptureParameters.NativeMethods.ICaptureParameterBrightness_getBrightness(swigCPtr);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual void setBrightness(int brightness) {
    global::CaptureParameters.NativeMethods.ICaptureParameterBrightness_setBrightness(swigCPtr, brightness);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }
}

}
