/*
 * Wraps a native dome frame and adds getting and setting its vertical angle to the common frame
 * wrapper. This class keeps the original native pointer, while the base class holds the upcast
 * one, and both share one ownership flag.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IFrameDomeProxy : IFrameProxy {
  private HandleRef swigCPtr;

  public IFrameDomeProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameDomeProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameDomeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameDomeProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so the base Dispose called afterwards sees no
        // ownership and only zeroes its own handle, and the native object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameDomeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {  
    bool equal = false;
    if (obj is IFrameDomeProxy) {
      IntPtr pa = (obj as IFrameDomeProxy).swigCPtr.Handle;
      if (pa.ToInt64() == swigCPtr.Handle.ToInt64()) {
        equal = true;
      }
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.IFrameDomeProxy_getVerticalAngle(swigCPtr);
    // An error raised during the native call is recorded as pending and rethrown here as a managed
    // exception once the call has returned.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVerticalAngle(double vertricalAngle) {
    BrimetoSsiCommonPINVOKE.IFrameDomeProxy_setVerticalAngle(swigCPtr, vertricalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
