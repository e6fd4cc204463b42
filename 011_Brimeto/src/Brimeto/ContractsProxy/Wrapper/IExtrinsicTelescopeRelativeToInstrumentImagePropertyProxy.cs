namespace Brimeto.ContractsProxy.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

/// <summary>
/// Native contract proxy: telescope position and rotation relative to the instrument. Its entry points sit in the vision module.
/// </summary>
public class IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double getPositionX() {
    double ret = NativeMethods.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionX(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getPositionY() {
    double ret = NativeMethods.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionY(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getPositionZ() {
    double ret = NativeMethods.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getPositionZ(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getRotationX() {
    double ret = NativeMethods.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationX(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getRotationY() {
    double ret = NativeMethods.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationY(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual double getRotationZ() {
    double ret = NativeMethods.IExtrinsicTelescopeRelativeToInstrumentImagePropertyProxy_getRotationZ(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

}

}
