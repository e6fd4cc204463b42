/*
 * Wraps a pointer to a native scan-resolution object so managed code can read its resolution type,
 * copy it, or view it as one of five specific resolution kinds. After each native call,
 * NativeMethods.PendingException is checked, and any error recorded on the native side is rethrown
 * in managed code. The swigCMemOwn flag decides whether Dispose or the finalizer deletes the
 * native object.
 */
using System;
using System.Runtime.InteropServices;
using App.Scanning;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

public class IScanResolutionProxy : IDisposable {
  /// <summary>
  /// Reset to zero on Dispose; the HandleRef keeps this wrapper alive during each native call that
  /// takes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is cleared before the delete so
  /// the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  internal IScanResolutionProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer for native calls instead of throwing.
  /// </summary>
  internal static HandleRef GetCPtr(IScanResolutionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IScanResolutionProxy() {
    Dispose();
  }

  /// <summary>
  /// Also called by the finalizer; a non-owning wrapper only drops its pointer and deletes nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.CSharp_delete_IScanResolutionProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Compares native addresses, so two wrappers around one object are equal whatever their
  /// ownership.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IScanResolutionProxy) {
      equal = (((IScanResolutionProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    } else {
      equal = false;
    }
    return equal;
  }

  /// <summary>
  /// Uses the same handle as Equals, so equal wrappers hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ResolutionTypeProxy getResolutionType() {
    int ret = (int)NativeMethods.CSharp_IScanResolutionProxy_getResolutionType(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return (ResolutionTypeProxy)ret;
  }

  public virtual IScanResolutionProxy clone() {
    IntPtr cPtr = NativeMethods.CSharp_IScanResolutionProxy_clone(swigCPtr);
    // The copy is owned by the returned wrapper, so disposing that wrapper deletes the copy.
    IScanResolutionProxy ret = (cPtr == IntPtr.Zero) ? null : new IScanResolutionProxy(cPtr, true);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A zero result, as for a null iObj, gives null; the returned view does not own the native
  /// object, so disposing it leaves that object alone.
  /// </summary>
  public static IResolutionAngularProxy getResolutionAngular(IScanResolutionProxy iObj) {
    IntPtr cPtr = NativeMethods.CSharp_IScanResolutionProxy_getResolutionAngular(IScanResolutionProxy.GetCPtr(iObj));
    IResolutionAngularProxy ret = (cPtr == IntPtr.Zero) ? null : new IResolutionAngularProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public static IResolutionPresetProxy getResolutionPreset(IScanResolutionProxy iObj) {
    IntPtr cPtr = NativeMethods.CSharp_IScanResolutionProxy_getResolutionPreset(IScanResolutionProxy.GetCPtr(iObj));
    IResolutionPresetProxy ret = (cPtr == IntPtr.Zero) ? null : new IResolutionPresetProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public static IResolutionSpatialProxy getResolutionSpatial(IScanResolutionProxy iObj) {
    IntPtr cPtr = NativeMethods.CSharp_IScanResolutionProxy_getResolutionSpatial(IScanResolutionProxy.GetCPtr(iObj));
    IResolutionSpatialProxy ret = (cPtr == IntPtr.Zero) ? null : new IResolutionSpatialProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public static IResolutionTimeBasedProxy getResolutionTimeBased(IScanResolutionProxy iObj) {
    IntPtr cPtr = NativeMethods.CSharp_IScanResolutionProxy_getResolutionTimeBased(IScanResolutionProxy.GetCPtr(iObj));
    IResolutionTimeBasedProxy ret = (cPtr == IntPtr.Zero) ? null : new IResolutionTimeBasedProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public static IResolutionSpeedProxy getResolutionSpeed(IScanResolutionProxy iObj) {
    IntPtr cPtr = NativeMethods.CSharp_IScanResolutionProxy_getResolutionSpeed(IScanResolutionProxy.GetCPtr(iObj));
    IResolutionSpeedProxy ret = (cPtr == IntPtr.Zero) ? null : new IResolutionSpeedProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

}

}
