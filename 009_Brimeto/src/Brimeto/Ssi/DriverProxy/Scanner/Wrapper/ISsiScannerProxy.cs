/*
 * Wraps a native scanner object so managed code can register data, progress and state listeners,
 * read the scanning state and start, stop, suspend or resume a scan. Each method passes swigCPtr
 * to a NativeMethods entry point and then rethrows any exception the native call left pending. The
 * object holds two handles to one native object: the base class gets the upcast pointer, while
 * swigCPtr keeps the scanner pointer used by the calls here. getSsiScanner builds instances that
 * do not own their native object, while createScanParameter returns parameter wrappers that do.
 */
using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using App.Scanning;

namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
public class ISsiScannerProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call and this class keeps the
  /// unconverted one, so each level addresses the same native object through its own handle.
  /// </summary>
  internal ISsiScannerProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.CSharp_ISsiScannerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer rather
  /// than the caller dereferencing null.
  /// </summary>
  internal static HandleRef getHandleRef(ISsiScannerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer goes through Dispose, which deletes the native scanner only when this wrapper
  /// owns it.
  /// </summary>
  ~ISsiScannerProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Ownership is cleared before the delete call and the handle is zeroed afterwards, so a second
    // Dispose finds a zero handle and deletes nothing; the base cleanup then runs under the same
    // lock.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        NativeMethods.CSharp_delete_ISsiScannerProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
	ISsiScannerProxy p = obj as ISsiScannerProxy;
	if(p == null)
	  return false;

	// Identity is the native address, so two distinct managed wrappers around the same scanner
	// compare equal.
	return swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64();
  }

  public override int GetHashCode() {
    // In a 64-bit process the cast keeps only the low 32 bits of the address; equal wrappers still
    // hash alike because they share one address.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void addScanDataListener(IScanDataListenerProxy listener) {
    // Only the listener's native pointer is passed; the check after the call turns an error
    // recorded on the native side into a managed exception.
    NativeMethods.CSharp_ISsiScannerProxy_addScanDataListener(swigCPtr, IScanDataListenerProxy.GetCPtr(listener));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual void removeScanDataListener(IScanDataListenerProxy listener) {
    NativeMethods.CSharp_ISsiScannerProxy_removeScanDataListener(swigCPtr, IScanDataListenerProxy.GetCPtr(listener));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual void addScanProgressListener(IScanProgressListenerProxy listener) {
    NativeMethods.CSharp_ISsiScannerProxy_addScanProgressListener(swigCPtr, IScanProgressListenerProxy.GetCPtr(listener));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual void removeScanProgressListener(IScanProgressListenerProxy listener) {
    NativeMethods.CSharp_ISsiScannerProxy_removeScanProgressListener(swigCPtr, IScanProgressListenerProxy.GetCPtr(listener));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual void addScanStateListener(IScanStateListenerProxy listener) {
    NativeMethods.CSharp_ISsiScannerProxy_addScanStateListener(swigCPtr, IScanStateListenerProxy.GetCPtr(listener));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual void removeScanStateListener(IScanStateListenerProxy listener) {
    NativeMethods.CSharp_ISsiScannerProxy_removeScanStateListener(swigCPtr, IScanStateListenerProxy.GetCPtr(listener));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual ScanStateProxy getScanningState() {
    // The native return value is cast directly to the ScanStateProxy enum.
    ScanStateProxy ret = (ScanStateProxy)NativeMethods.CSharp_ISsiScannerProxy_getScanningState(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual void startScan(IScanParameterProxy scanParameter) {
    NativeMethods.CSharp_ISsiScannerProxy_startScan(swigCPtr, IScanParameterProxy.GetCPtr(scanParameter));
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual void stopScan() {
    NativeMethods.CSharp_ISsiScannerProxy_stopScan(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual void suspendScan() {
    NativeMethods.CSharp_ISsiScannerProxy_suspendScan(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual void resumeScan() {
    NativeMethods.CSharp_ISsiScannerProxy_resumeScan(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  public virtual IScanParameterProxy createScanParameter() {
    IntPtr cPtr = NativeMethods.CSharp_ISsiScannerProxy_createScanParameter(swigCPtr);
    // A zero pointer yields null; otherwise the wrapper is created as owner, so disposing or
    // finalizing it deletes the native parameter object.
    IScanParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IScanParameterProxy(cPtr, true);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public static ISsiScannerProxy getSsiScanner(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeMethods.CSharp_ISsiScannerProxy_getSsiScanner(ISsiInterfaceProxy.getCPtr(iObj));
    // Created without ownership, so disposing the returned scanner leaves its native object in
    // place; a zero native result yields null.
    ISsiScannerProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiScannerProxy(cPtr, false);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

}
}
