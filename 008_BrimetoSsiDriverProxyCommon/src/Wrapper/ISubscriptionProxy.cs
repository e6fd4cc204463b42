/*
 * Wraps a native subscription for managed callers: each getter passes the stored handle to a
 * native entry point, then rethrows any exception left pending before returning. Dispose, called
 * directly or from the finalizer, deletes the native object only when owned, then zeroes the
 * handle. Equality and hashing compare handle values.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>
/// Wraps a native subscription object; swigCPtr holds the native pointer, and swigCMemOwn says whether
/// this wrapper must delete it.
/// </summary>
public class ISubscriptionProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  public ISubscriptionProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISubscriptionProxy obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISubscriptionProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this)
    {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                swigCMemOwn = false;
                BrimetoSsiCommonPINVOKE.delete_ISubscriptionProxy(swigCPtr);
            }
            // Zeroing the handle makes any later Dispose skip the delete, so the native object is
            // freed at most once.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
    }
    // Once disposed there is nothing left for the finalizer to do.
    GC.SuppressFinalize(this);
  }

  public override bool Equals(object obj) {
	bool br;

	ISubscriptionProxy p = obj as ISubscriptionProxy;
	if (p == null)
	  br = false;
	else
	  br = swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64() ? true : false;

	return br;
  }

  public override int GetHashCode() {
	// Truncates the address to int; wrappers of one pointer hash equally, matching Equals.
	return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual SubscriptionTypeProxy getSubscriptionType() {
    SubscriptionTypeProxy ret = (SubscriptionTypeProxy)BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getSubscriptionType(swigCPtr);
    // A pending native error is rethrown here before the result is used.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getStart() {
    long ret = BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getStart(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getEnd() {
    long ret = BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getEnd(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getOption() {
    string ret = BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getOption(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
