/*
 * Wraps one native 2D point object behind a handle, and an ownership flag decides whether
 * disposing the wrapper also deletes the native object. Instances built by the parameterless
 * constructor own their native object. The static getters return views over sub-objects, and those
 * views never delete anything. Each native call is followed by a pending-exception check, so a
 * native failure is thrown as a managed exception right after the call.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class I2DPointProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public I2DPointProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(I2DPointProxy obj) {
    // A null wrapper maps to a zero handle, so the static getters can pass null straight through
    // to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~I2DPointProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Only a held and owned pointer is deleted. Clearing the flag first and zeroing the handle
      // afterward mean a second Dispose, including the one from the finalizer, does nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_I2DPointProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (obj == null || !(obj is I2DPointProxy))
      return false;
    // Two wrappers are equal when they address the same native object, even if one owns it and the
    // other does not.
    return this.swigCPtr.Handle == ((I2DPointProxy)obj).swigCPtr.Handle;
  }

  public override int GetHashCode() {
    // In the default unchecked context only the low 32 bits survive, so an address of 0x100000010
    // hashes to 16.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static Cartesian2DPointProxy getCartesian2DPoint(I2DPointProxy i2dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I2DPointProxy_getCartesian2DPoint(I2DPointProxy.getCPtr(i2dPoint));
    // The wrapper is created with ownership false, so disposing it leaves the native sub-object
    // alone; a zero pointer becomes null.
    Cartesian2DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Cartesian2DPointProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ILuminanceProxy getLuminance(I2DPointProxy i2dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I2DPointProxy_getLuminance(I2DPointProxy.getCPtr(i2dPoint));
    ILuminanceProxy ret = (cPtr == IntPtr.Zero) ? null : new ILuminanceProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IColorProxy getColor(I2DPointProxy i2dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I2DPointProxy_getColor(I2DPointProxy.getCPtr(i2dPoint));
    IColorProxy ret = (cPtr == IntPtr.Zero) ? null : new IColorProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public I2DPointProxy() : this(BrimetoSsiCommonPINVOKE.new_I2DPointProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
