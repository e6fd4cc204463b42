/*
 * Wraps a native sensor property whose value is read as a string; getValue calls into native code
 * and rethrows any exception the native side left pending.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IStringSensorProperty : ISensorPropertyProxy {
  private HandleRef swigCPtr;

  public IStringSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IStringSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IStringSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStringSensorProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Deletes the native object only if this wrapper owns it; the inherited flag is cleared
        // first, so it is false by the time base.Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IStringSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    IStringSensorProperty otherObj = obj as IStringSensorProperty;
    if (otherObj != null &&
        swigCPtr.Handle.ToInt64() == otherObj.swigCPtr.Handle.ToInt64())
      return true;
    return false;
  }

  public override int GetHashCode() {
    // Truncates to 32 bits, so distinct pointers can share a hash, while wrappers that Equals
    // calls equal share a pointer and so always hash alike.
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual string getValue() {
    string ret = BrimetoSsiCommonPINVOKE.IStringSensorProperty_getValue(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
