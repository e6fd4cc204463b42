/*
 * Drives panorama capture on a native camera feature. Callers register image, state and status
 * listeners, start or stop a panorama with capture parameters, request an estimate and read the
 * current state. Every method passes this object's pointer, plus the listener or parameter-vector
 * pointer, to a NativeMethods function and then rethrows any exception ExceptionGuard has pending.
 * Disposal releases this level first, then the ICameraFeatureProxy base.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
public class ICameraFeaturePanoramaProxy : ICameraFeatureProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps cPtr. Both levels share the one
  /// cMemoryOwn value, held in the base as swigCMemOwn.
  /// </summary>
  public ICameraFeaturePanoramaProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICameraFeaturePanoramaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without having been disposed. The
  /// GC.SuppressFinalize call inside Dispose stops this from running again after an explicit call.
  /// </summary>
  ~ICameraFeaturePanoramaProxy() {
    Dispose();
  }

  /// <summary>
  /// The steps run in this order: clear the flag, delete the native object, zero the handle, then
  /// call base.Dispose. Because the flag is already false, the base only zeroes its own handle.
  /// With cMemoryOwn false, neither level deletes anything.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::CaptureParameters.NativeMethods.delete_ICameraFeaturePanoramaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Two wrappers are equal when they hold the same native address, regardless of ownership.
    // After Dispose both hold zero, so they compare equal.
    return (obj is ICameraFeaturePanoramaProxy) && (swigCPtr.Handle == ((ICameraFeaturePanoramaProxy)obj).swigCPtr.Handle);
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to its low 32 bits; for example, 0x100000020 hashes as 0x20.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addPanoramaImageListener(IPanoramaImageListenerProxy panoramaImageListener) {
    global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_addPanoramaImageListener(swigCPtr, IPanoramaImageListenerProxy.getCPtr(panoramaImageListener));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual void removePanoramaImageListener(IPanoramaImageListenerProxy panoramaImageListener) {
    global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_removePanoramaImageListener(swigCPtr, IPanoramaImageListenerProxy.getCPtr(panoramaImageListener));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual void addPanoramaStateListener(IPanoramaStateListenerProxy panoramaStateListener) {
    global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_addPanoramaStateListener(swigCPtr, IPanoramaStateListenerProxy.getCPtr(panoramaStateListener));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual void removePanoramaStateListener(IPanoramaStateListenerProxy panoramaStateListener) {
    global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_removePanoramaStateListener(swigCPtr, IPanoramaStateListenerProxy.getCPtr(panoramaStateListener));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual void addPanoramaStatusListener(IPanoramaStatusListenerProxy panoramaStatusListener) {
    global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_addPanoramaStatusListener(swigCPtr, IPanoramaStatusListenerProxy.getCPtr(panoramaStatusListener));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual void removePanoramaStatusListener(IPanoramaStatusListenerProxy panoramaStatusListener) {
    global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_removePanoramaStatusListener(swigCPtr, IPanoramaStatusListenerProxy.getCPtr(panoramaStatusListener));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual void startPanorama(ICaptureParameterVector captureParameters) {
    global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_startPanorama(swigCPtr, ICaptureParameterVector.GetCPtr(captureParameters));
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual void stopPanorama() {
    global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_stopPanorama(swigCPtr);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
  }

  public virtual IPanoramaEstimateProxy estimatePanorama(ICaptureParameterVector captureParameters) {
    IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_estimatePanorama(swigCPtr, ICaptureParameterVector.GetCPtr(captureParameters));
    // Unlike captureImage, this creates the estimate wrapper as owning its native object.
    // Disposing it, or letting its finalizer run, deletes the estimate, so callers should dispose
    // it when finished.
    IPanoramaEstimateProxy ret = (cPtr == IntPtr.Zero) ? null : new IPanoramaEstimateProxy(cPtr, true);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual PanoramaStateProxy getPanoramaState() {
    // The native int is cast straight to PanoramaStateProxy, with no check that it names a defined
    // member.
    PanoramaStateProxy ret = (PanoramaStateProxy)global::CaptureParameters.NativeMethods.ICameraFeaturePanoramaProxy_getPanoramaState(swigCPtr);
    if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
