/*
 * Wraps a native color object so managed code can read and write its red, green and blue bytes.
 * The constructor hands the base proxy an upcast pointer and keeps the original pointer for this
 * class's own calls. Each accessor passes that pointer to the native interop class, then rethrows
 * any exception the native side left pending. Dispose deletes the native object only when this
 * proxy owns it, then lets the base release its own pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRGBColorModelProxy : IColorProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is the address for this type, and the base receives the pointer converted to its own
  /// type, so each level holds the address it expects.
  /// </summary>
  public IRGBColorModelProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRGBColorModelProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRGBColorModelProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing the inherited ownership flag before deleting, and then zeroing the handle, makes a
    // second call skip the native delete, for example one from the finalizer after an explicit
    // Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IRGBColorModelProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IRGBColorModelProxy) {
      IRGBColorModelProxy p = (IRGBColorModelProxy)obj;
      equal = (p.swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual byte getRed() {
    byte ret = BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_getRed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRed(byte red) {
    BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_setRed(swigCPtr, red);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual byte getGreen() {
    byte ret = BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_getGreen(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setGreen(byte green) {
    BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_setGreen(swigCPtr, green);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual byte getBlue() {
    byte ret = BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_getBlue(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBlue(byte blue) {
    BrimetoSsiCommonPINVOKE.IRGBColorModelProxy_setBlue(swigCPtr, blue);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
