using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>
/// Wraps a native subscription object; qi holds the native pointer, and swigCMemOwn says whether
/// this wrapper must delete it.
/// </summary>
public class ISubscriptionProxy : IDisposable {
  private HandleRef qi;
  protected bool swigCMemOwn;
  public ISubscriptionProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    qi = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISubscriptionProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.qi;
  }

  /// <summary>
  /// The finalizer runs Dispose, so an undisposed owning wrapper still frees the native object.
  /// </summary>
  ~ISubscriptionProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this)
    {
        if (qi.Handle != IntPtr.Zero)
        {
            if (swigCMemOwn)
            {
                // Cleared before the delete so a second Dispose cannot free the same native object
                // twice.
                swigCMemOwn = false;
                BrimetoSsiCommonPINVOKE.delete_ISubscriptionProxy(qi);
            }
            // A zeroed handle makes later Dispose calls do nothing.
            qi = new HandleRef(null, IntPtr.Zero);
        }
    }
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects.
  /// </summary>
  public override bool Equals(object obj) {
	bool br;

	ISubscriptionProxy p = obj as ISubscriptionProxy;
	if (p == null)
	  br = false;
	else
	  br = qi.Handle.ToInt64() == p.qi.Handle.ToInt64() ? true : false;

	return br;
  }

  public override int GetHashCode() {
	// Truncates the 64-bit address to int, which keeps equal wrappers on equal hash codes.
	return (int)qi.Handle.ToInt64();
  }

  public virtual SubscriptionTypeProxy getSubscriptionType() {
    SubscriptionTypeProxy ret = (SubscriptionTypeProxy)BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getSubscriptionType(qi);
    // A native error is stored as a pending exception during the call and rethrown here.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getStart() {
    long ret = BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getStart(qi);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual long getEnd() {
    long ret = BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getEnd(qi);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getOption() {
    string ret = BrimetoSsiCommonPINVOKE.ISubscriptionProxy_getOption(qi);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
