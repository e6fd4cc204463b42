/*
 * Wraps a native focus feature so managed code can register focus-state listeners, read the
 * current focus state and request focus at a normalized pixel position or at a distance. Each
 * method passes this object's native pointer to a NativeMethods entry point, then rethrows any
 * exception ExceptionGuard reports as pending from that call. Lifetime is shared with the
 * ICameraFeatureProxy base: this level releases its pointer first, then calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
public class ICameraFeatureFocusProxy : ICameraFeatureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base stores the pointer returned by the upcast call, while this class keeps cPtr itself.
  /// Each level uses its own pointer for its own native calls, and both levels share the single
  /// ownership flag held in the base.
  /// </summary>
  public ICameraFeatureFocusProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.ICameraFeatureFocusProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraFeatureFocusProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraFeatureFocusProxy() {
    Dispose();
  }

  /// <summary>
  /// The flag is cleared before the native delete, so base.Dispose, which tests the same
  /// swigCMemOwn, does not delete the object again through its pointer. A second Dispose finds a
  /// zero handle and only repeats the base step.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.delete_ICameraFeatureFocusProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    return (obj is ICameraFeatureFocusProxy) && (swigCPtr.Handle == ((ICameraFeatureFocusProxy)obj).swigCPtr.Handle);
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the address survive the cast. For example, 0x100000020 hashes as
    // 0x20, the same as 0x20 itself, while Equals still tells the two apart.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addFocusStateChangedListener(IFocusStateChangedListenerProxy listener) {
    global::CaptureParameters.NativeMethods.ICameraFeatureFocusProxy_addFocusStateChangedListener(swigCPtr, IFocusStateChangedListenerProxy.GetCPtr(listener));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual void removeFocusStateChangedListener(IFocusStateChangedListenerProxy listener) {
    global::CaptureParameters.NativeMethods.ICameraFeatureFocusProxy_removeFocusStateChangedListener(swigCPtr, IFocusStateChangedListenerProxy.GetCPtr(listener));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual FocusStateProxy getCurrentFocusState() {
    FocusStateProxy ret = (FocusStateProxy)global::CaptureParameters.NativeMethods.ICameraFeatureFocusProxy_getCurrentFocusState(swigCPtr);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual bool canFocusToPixel() {
    bool ret = global::CaptureParameters.NativeMethods.ICameraFeatureFocusProxy_canFocusToPixel(swigCPtr);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The three values go to native code unchanged, and no range is checked here.
  /// </summary>
  public virtual void focusToPixel(double normalizedColumn, double normalizedRow, double normalizedRadius) {
    global::CaptureParameters.NativeMethods.ICameraFeatureFocusProxy_focusToPixel(swigCPtr, normalizedColumn, normalizedRow, normalizedRadius);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual void focusToDistance(double distance) {
    global::CaptureParameters.NativeMethods.ICameraFeatureFocusProxy_focusToDistance(swigCPtr, distance);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

}

}
