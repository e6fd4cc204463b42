/*
 * Wraps a native firmware update interface. initialize hands a firmware file path to the native
 * object, and firmwareUpdate runs the update on it. Each call rethrows any exception the native
 * code left pending. Instances come from the constructor or from getSsiFirmwareUpdate, which
 * returns null when the native lookup gives a zero pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiFirmwareUpdateProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while this class keeps its own typed pointer in
  /// swigCPtr.
  /// </summary>
  public ISsiFirmwareUpdateProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiFirmwareUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiFirmwareUpdateProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means the object was already disposed, so the delete step is skipped.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiFirmwareUpdateProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool cmp;
    if (this == obj) {
      cmp = true;
    }
    else if (!(obj is ISsiFirmwareUpdateProxy)) {
      cmp = false;
    }
    else {
      ISsiFirmwareUpdateProxy item = (ISsiFirmwareUpdateProxy)obj;
      if (swigCPtr.Handle != item.swigCPtr.Handle) {
        cmp = false;
      }
      else {
        cmp = ((long)swigCPtr.Handle.ToInt64() == (long)item.swigCPtr.Handle.ToInt64());
      }
    }
    return cmp;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void initialize(string firmwareFile) {
    // The path string is passed through unchanged; no check on the file is made in managed code.
    BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_initialize(swigCPtr, firmwareFile);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void firmwareUpdate() {
    // This wrapper makes no check that initialize was called first; only a native failure
    // surfaces, as the rethrown pending exception.
    BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_firmwareUpdate(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiFirmwareUpdateProxy getSsiFirmwareUpdate(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiFirmwareUpdateProxy_getSsiFirmwareUpdate(ISsiInterfaceProxy.getCPtr(iObj));
    // Wrappers built here do not own the native object, so disposing them skips
    // delete_ISsiFirmwareUpdateProxy.
    ISsiFirmwareUpdateProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiFirmwareUpdateProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
