/*
 * Wraps a native scan-parameter object through a HandleRef and forwards each getter, setter and
 * factory call to NativeMethods with that pointer. After every native call the wrapper checks
 * PendingException and rethrows any error the native side recorded, so a failure surfaces as a
 * managed exception after the call returns. Returned objects are wrapped as non-owning views,
 * except the scan estimate and the three type vectors, whose wrappers own and free their native
 * memory. Enum values cross the boundary as plain ints.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Scanning;

/// <summary>
/// Managed handle to one native scan-parameter instance; equality and hashing follow the native
/// address, not the managed reference.
/// </summary>
public class IScanParameterProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose; cleared before the delete so
  /// the object is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal IScanParameterProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero pointer, for example
  /// setResolution(null) sends IntPtr.Zero.
  /// </summary>
  internal static HandleRef GetCPtr(IScanParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: releases the native object if Dispose was never called.
  /// </summary>
  ~IScanParameterProxy() {
    Dispose();
  }

  /// <summary>
  /// Idempotent: after the first call the handle is zeroed, so later calls (including the
  /// finalizer) skip the delete. The lock serializes a user Dispose against the finalizer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.CSharp_delete_IScanParameterProxy(swigCPtr);
        }
        // The handle is cleared even for non-owning wrappers, so any later method call passes a
        // zero pointer to the native side.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two wrappers around the same native pointer compare equal, even if created by separate get
  /// calls.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IScanParameterProxy) 
      equal = (((IScanParameterProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    // Truncates the 64-bit address to int; in the default unchecked context 0x100000010 hashes to
    // 0x10, consistent with Equals since equal handles give equal hashes.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual IScanResolutionProxy getResolution() {
    global::System.IntPtr cPtr = NativeMethods.CSharp_IScanParameterProxy_getResolution(swigCPtr);
    // Non-owning: disposing the returned wrapper leaves the native resolution alive, so it must
    // not be used after this parameter object is freed.
    IScanResolutionProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IScanResolutionProxy(cPtr, false);
    // The check follows wrapper creation, so a native error still throws even though a wrapper was
    // already built.
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setResolution(IScanResolutionProxy resolution) {
    // The native side receives only the pointer of the given resolution; the caller's wrapper
    // keeps its own ownership state.
    NativeMethods.CSharp_IScanParameterProxy_setResolution(swigCPtr, IScanResolutionProxy.GetCPtr(resolution));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy getFrame() {
    global::System.IntPtr cPtr = NativeMethods.CSharp_IScanParameterProxy_getFrame(swigCPtr);
    Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setFrame(Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy frame) {
    NativeMethods.CSharp_IScanParameterProxy_setFrame(swigCPtr, global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy.getCPtr(frame));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual PointFormatTypeProxy getPointFormatType() {
    int ret = NativeMethods.CSharp_IScanParameterProxy_getPointFormatType(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    // The native int is cast straight to the enum; a value with no matching member still yields an
    // enum holding that number.
    return (PointFormatTypeProxy)ret;
  }

  public virtual void setPointFormatType(PointFormatTypeProxy pointFormatType) {
    NativeMethods.CSharp_IScanParameterProxy_setPointFormatType(swigCPtr, (int)pointFormatType);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual string getScanFilePath() {
    string ret = NativeMethods.CSharp_IScanParameterProxy_getScanFilePath(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setScanFilePath(string scanFilePath) {
    NativeMethods.CSharp_IScanParameterProxy_setScanFilePath(swigCPtr, scanFilePath);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual ResolutionTypeVector listAllScanResolutionTypes() {
    // The vector wrapper owns the native list, so disposing it frees that list.
    ResolutionTypeVector ret = new ResolutionTypeVector(NativeMethods.CSharp_IScanParameterProxy_listAllScanResolutionTypes(swigCPtr), true);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual IScanResolutionProxy createScanResolution(ResolutionTypeProxy resolutionType) {
    global::System.IntPtr cPtr = NativeMethods.CSharp_IScanParameterProxy_createScanResolution(swigCPtr, (int)resolutionType);
    // The created resolution is wrapped without ownership, so this wrapper never frees it.
    IScanResolutionProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IScanResolutionProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual FrameTypeVectorScanner listAllFrameTypes() {
    FrameTypeVectorScanner ret = new FrameTypeVectorScanner(NativeMethods.CSharp_IScanParameterProxy_listAllFrameTypes(swigCPtr), true);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy createScanFrame(Brimeto.Ssi.DriverProxy.Common.Wrapper.FrameTypeProxy scanFrameType) {
    global::System.IntPtr cPtr = NativeMethods.CSharp_IScanParameterProxy_createScanFrame(swigCPtr, (int)scanFrameType);
    Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual PointFormatTypeVector listAllPointFormatTypes() {
    PointFormatTypeVector ret = new PointFormatTypeVector(NativeMethods.CSharp_IScanParameterProxy_listAllPointFormatTypes(swigCPtr), true);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual IScanEstimateProxy estimateScan() {
    global::System.IntPtr cPtr = NativeMethods.CSharp_IScanParameterProxy_estimateScan(swigCPtr);
    // Unlike the other getters, the estimate is wrapped as owning, so disposing or finalizing it
    // deletes the native estimate.
    IScanEstimateProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IScanEstimateProxy(cPtr, true);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual IScanResolutionProxy getDefaultResolution() {
    global::System.IntPtr cPtr = NativeMethods.CSharp_IScanParameterProxy_getDefaultResolution(swigCPtr);
    IScanResolutionProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IScanResolutionProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy getDefaultFrame() {
    global::System.IntPtr cPtr = NativeMethods.CSharp_IScanParameterProxy_getDefaultFrame(swigCPtr);
    Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new Brimeto.Ssi.DriverProxy.Common.Wrapper.IFrameProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

}

}
