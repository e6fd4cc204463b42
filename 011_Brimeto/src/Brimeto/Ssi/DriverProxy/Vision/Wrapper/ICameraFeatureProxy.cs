/*
 * Base wrapper for a native camera feature. It holds the native pointer and the ownership flag
 * shared by the derived feature wrappers, reports the feature type and supported capture-parameter
 * types, and creates capture parameters. The static getCameraFeature methods ask native code to
 * view a feature as the image, video, focus or panorama kind, wrap any non-zero result without
 * taking ownership, and return null for a zero pointer. After each native call, a pending
 * exception from ExceptionGuard is rethrown before the result is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
public class ICameraFeatureProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This field is protected so that derived Dispose methods can clear it before their own delete,
  /// which keeps this class from deleting the same object a second time.
  /// </summary>
  protected bool swigCMemOwn;

  public ICameraFeatureProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraFeatureProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICameraFeatureProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native feature only when it is owned and the handle is still non-zero. It then
  /// zeroes the handle so that later calls see the feature as released.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.delete_ICameraFeatureProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    return (obj is ICameraFeatureProxy) && (swigCPtr.Handle == ((ICameraFeatureProxy)obj).swigCPtr.Handle);
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CameraFeatureTypeProxy getFeatureType() {
    CameraFeatureTypeProxy ret = (CameraFeatureTypeProxy)global::CaptureParameters.NativeMethods.ICameraFeatureProxy_getFeatureType(swigCPtr);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual CaptureParameterTypeVector listSupportedCaptureParameterTypes() {
    // The result is always wrapped as an owned CaptureParameterTypeVector, so disposing it frees
    // the native vector.
    CaptureParameterTypeVector ret = new CaptureParameterTypeVector((IntPtr)global::CaptureParameters.NativeMethods.ICameraFeatureProxy_listSupportedCaptureParameterTypes(swigCPtr), true);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(CaptureParameterTypeProxy captureParameterType) {
    // The enum reaches native code as its underlying int value.
    bool ret = global::CaptureParameters.NativeMethods.ICameraFeatureProxy_isSupported(swigCPtr, (int)captureParameterType);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual ICaptureParameterProxy createCaptureParameter(CaptureParameterTypeProxy type) {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraFeatureProxy_createCaptureParameter(swigCPtr, (int)type);
    // The new parameter is owned by its wrapper, so disposing that wrapper deletes the native
    // parameter. A zero pointer comes back as null.
    ICaptureParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ICaptureParameterProxy(cPtr, true);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  /// <summary>
  /// iObj may be null, because getCPtr turns it into a zero handle before the native call.
  /// </summary>
  public static ICameraFeatureImageProxy getCameraFeatureImage(ICameraFeatureProxy iObj) {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraFeatureProxy_getCameraFeatureImage(ICameraFeatureProxy.getCPtr(iObj));
    // The view is created with ownership false, so disposing it leaves the native object to
    // whichever wrapper owns it.
    ICameraFeatureImageProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraFeatureImageProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public static ICameraFeatureVideoProxy getCameraFeatureVideo(ICameraFeatureProxy iObj) {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraFeatureProxy_getCameraFeatureVideo(ICameraFeatureProxy.getCPtr(iObj));
    ICameraFeatureVideoProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraFeatureVideoProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public static ICameraFeatureFocusProxy getCameraFeatureFocus(ICameraFeatureProxy iObj) {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraFeatureProxy_getCameraFeatureFocus(ICameraFeatureProxy.getCPtr(iObj));
    ICameraFeatureFocusProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraFeatureFocusProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public static ICameraFeaturePanoramaProxy getCameraFeaturePanorama(ICameraFeatureProxy iObj) {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraFeatureProxy_getCameraFeaturePanorama(ICameraFeatureProxy.getCPtr(iObj));
    ICameraFeaturePanoramaProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraFeaturePanoramaProxy(cPtr, false);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
