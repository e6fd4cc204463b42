/*
 * Wraps a native error object so managed code can create, copy and read it. The object carries a
 * message, an integer error code and, optionally, a description of the failed operation. Every
 * method forwards the stored native pointer to BrimetoSsiCommonPINVOKE and rethrows any exception
 * the native side left pending before returning a value. Constructors that build a new native
 * object mark it owned, so Dispose deletes it, or the finalizer does if Dispose was never called.
 * Wrappers built from a pointer with ownership false leave deletion to the owner.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class SsiExceptionProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SsiExceptionProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SsiExceptionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SsiExceptionProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_SsiExceptionProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality compares native handles, so two wrappers around the same native error are equal;
  /// after Dispose a handle is zero, so two disposed wrappers also compare equal.
  /// </summary>
  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is SsiExceptionProxy)
      equal = (((SsiExceptionProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The two-argument form passes no operation description; the three-argument form below adds one.
  /// </summary>
  public SsiExceptionProxy(string message, int errorCode) : this(BrimetoSsiCommonPINVOKE.new_SsiExceptionProxy__SWIG_0(message, errorCode), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public SsiExceptionProxy(string operationDescription, string message, int errorCode) : this(BrimetoSsiCommonPINVOKE.new_SsiExceptionProxy__SWIG_1(operationDescription, message, errorCode), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public SsiExceptionProxy(SsiExceptionProxy copyMe) : this(BrimetoSsiCommonPINVOKE.new_SsiExceptionProxy__SWIG_2(SsiExceptionProxy.getCPtr(copyMe)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// what, getErrorCode and getOperationDescirption are virtual, so a derived wrapper can override
  /// them; each reads the native object on every call instead of caching a value.
  /// </summary>
  public virtual string what() {
    string ret = BrimetoSsiCommonPINVOKE.SsiExceptionProxy_what(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getErrorCode() {
    int ret = BrimetoSsiCommonPINVOKE.SsiExceptionProxy_getErrorCode(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getOperationDescirption() {
    string ret = BrimetoSsiCommonPINVOKE.SsiExceptionProxy_getOperationDescirption(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
