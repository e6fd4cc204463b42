/*
 * Wraps a native one-byte luminance value. A wrapper either adopts an existing native pointer or
 * creates and owns a new native object from a byte. Getters and setters pass the stored handle to
 * native calls and then rethrow any exception the native side left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class OneByteLuminanceProxy : IOneByteLuminanceProxy {
  private HandleRef swigCPtr;

  public OneByteLuminanceProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.OneByteLuminanceProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OneByteLuminanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OneByteLuminanceProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the native delete, so a second Dispose, including
        // one from the finalizer, skips the delete. The handle is then zeroed so later calls treat
        // it as released.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_OneByteLuminanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is OneByteLuminanceProxy) {
      OneByteLuminanceProxy dirObj = (OneByteLuminanceProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == dirObj.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Passing true makes this wrapper own the newly created native object, so its Dispose deletes
  /// it.
  /// </summary>
  public OneByteLuminanceProxy(byte luminance) : this(BrimetoSsiCommonPINVOKE.new_OneByteLuminanceProxy(luminance), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public override byte getLuminance() {
    byte ret = BrimetoSsiCommonPINVOKE.OneByteLuminanceProxy_getLuminance(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLuminance(byte luminance) {
    // A byte parameter limits luminance to 0 through 255, so no range check is needed before the
    // native call.
    BrimetoSsiCommonPINVOKE.OneByteLuminanceProxy_setLuminance(swigCPtr, luminance);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
