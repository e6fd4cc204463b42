/*
 * Wraps a native boolean sensor property and reads its value. Ownership decides whether Dispose
 * deletes the native object. The handle is then zeroed and the sensor-property base is disposed
 * last.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IBoolSensorProperty : ISensorPropertyProxy {
  private HandleRef swigCPtr;

  public IBoolSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IBoolSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBoolSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBoolSensorProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
                    swigCMemOwn = false;
                    BrimetoSsiCommonPINVOKE.delete_IBoolSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    bool equal = false;
    if (obj is IBoolSensorProperty) {
      IBoolSensorProperty mock = (IBoolSensorProperty)obj;
      // Equality compares native addresses, so two wrappers around the same object are equal. Two
      // disposed wrappers also compare equal, because both hold zero.
      equal = (mock.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

    public override int GetHashCode() {
        // Only the low 32 bits of the pointer survive the cast in an unchecked context; for
        // example 0x100000010 hashes to 16. Equal handles still give equal hashes.
        return (int)this.swigCPtr.Handle.ToInt64();
    }

  public virtual bool getValue() {
    bool ret = BrimetoSsiCommonPINVOKE.IBoolSensorProperty_getValue(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) {
      throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }
}
}
