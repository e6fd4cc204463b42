/*
 * Exposes a native speed-based resolution object with two settings, vertical speed and frequency.
 * Each setting has a getter and a setter, plus read-only minimum and maximum bounds. Calls go
 * straight through NativeMethods with the stored pointer, and after each one any pending native
 * exception is taken and thrown, so an error the native setter reports surfaces as a managed
 * exception. The proxy shares ownership bookkeeping with its IScanResolutionProxy base, which
 * holds the upcast pointer. Dispose clears this class's handle, then lets the base clean up its
 * own.
 */
using System;
using System.Runtime.InteropServices;
using App.Scanning;
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
public class IResolutionSpeedProxy : IScanResolutionProxy {
  /// <summary>
  /// Pointer to the native object as this derived type. The HandleRef ties it to this proxy, so the
  /// proxy stays reachable while a native call is running.
  /// </summary>
  private HandleRef swigCPtr;

  internal static HandleRef GetHandle(IResolutionSpeedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IResolutionSpeedProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.CSharp_delete_IResolutionSpeedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IResolutionSpeedProxy)
      equal = (((IResolutionSpeedProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalSpeed() {
    double ret = NativeMethods.CSharp_IResolutionSpeedProxy_getVerticalSpeed(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setVerticalSpeed(double speed) {
    // The value is passed through unchanged, and no check against getVerticalSpeedMin or
    // getVerticalSpeedMax happens here.
    NativeMethods.CSharp_IResolutionSpeedProxy_setVerticalSpeed(swigCPtr, speed);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual double getVerticalSpeedMin() {
    double ret = NativeMethods.CSharp_IResolutionSpeedProxy_getVerticalSpeedMin(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getVerticalSpeedMax() {
    double ret = NativeMethods.CSharp_IResolutionSpeedProxy_getVerticalSpeedMax(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getFrequency() {
    double ret = NativeMethods.CSharp_IResolutionSpeedProxy_getFrequency(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setFrequency(double frequency) {
    NativeMethods.CSharp_IResolutionSpeedProxy_setFrequency(swigCPtr, frequency);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual double getFrequencyMin() {
    double ret = NativeMethods.CSharp_IResolutionSpeedProxy_getFrequencyMin(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getFrequencyMax() {
    double ret = NativeMethods.CSharp_IResolutionSpeedProxy_getFrequencyMax(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object, and the base receives the
  /// pointer converted to its own type.
  /// </summary>
  internal IResolutionSpeedProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.CSharp_IResolutionSpeedProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

}
}
