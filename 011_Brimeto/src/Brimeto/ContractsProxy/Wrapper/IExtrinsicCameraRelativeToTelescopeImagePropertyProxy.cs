namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native contract proxy: camera position and rotation relative to the telescope. Its entry points sit in the vision module.
/// </summary>
public class IExtrinsicCameraRelativeToTelescopeImagePropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IExtrinsicCameraRelativeToTelescopeImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IExtrinsicCameraRelativeToTelescopeImagePropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IExtrinsicCameraRelativeToTelescopeImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double getCameraPositionX() {
    double ret = NativeMethods.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionX(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getCameraPositionY() {
    double ret = NativeMethods.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionY(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getCameraPositionZ() {
    double ret = NativeMethods.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraPositionZ(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getCameraRotationX() {
    double ret = NativeMethods.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationX(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getCameraRotationY() {
    double ret = NativeMethods.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationY(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getCameraRotationZ() {
    double ret = NativeMethods.IExtrinsicCameraRelativeToTelescopeImagePropertyProxy_getCameraRotationZ(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
