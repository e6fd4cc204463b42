namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native contract proxy: lens type, angular magnification and distortion terms of a capture. Its entry points sit in the vision module.
/// </summary>
public class IIntrinsicDistortionImagePropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IIntrinsicDistortionImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IIntrinsicDistortionImagePropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IIntrinsicDistortionImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual Brimeto.Vce.Geometry.OpticLens.LensType getLens() {
    Brimeto.Vce.Geometry.OpticLens.LensType ret = (Brimeto.Vce.Geometry.OpticLens.LensType)NativeMethods.IIntrinsicDistortionImagePropertyProxy_getLens(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getAngularMagnification() {
    double ret = NativeMethods.IIntrinsicDistortionImagePropertyProxy_getAngularMagnification(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getSymmetric2() {
    double ret = NativeMethods.IIntrinsicDistortionImagePropertyProxy_getSymmetric2(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getSymmetric4() {
    double ret = NativeMethods.IIntrinsicDistortionImagePropertyProxy_getSymmetric4(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getSymmetric6() {
    double ret = NativeMethods.IIntrinsicDistortionImagePropertyProxy_getSymmetric6(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getSymmetric8() {
    double ret = NativeMethods.IIntrinsicDistortionImagePropertyProxy_getSymmetric8(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getAsymmetricRow() {
    double ret = NativeMethods.IIntrinsicDistortionImagePropertyProxy_getAsymmetricRow(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getAsymmetricCol() {
    double ret = NativeMethods.IIntrinsicDistortionImagePropertyProxy_getAsymmetricCol(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
