/*
 * Wraps a native driver-information object and exposes its identity, version and licensing
 * strings. Each getter forwards the stored native address to a matching P/Invoke function.
 * Construction only records the address and whether this wrapper owns it. An owning wrapper
 * deletes the native object on its first Dispose or when it is finalized.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IDriverInformationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IDriverInformationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IDriverInformationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDriverInformationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IDriverInformationProxy(swigCPtr);
        }
        // Clearing the address makes repeated Dispose calls skip the native delete, and a wrapper
        // that does not own the object only drops the address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality and the hash code follow the native address, so two wrappers around one native object
  /// compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    return (obj is IDriverInformationProxy) && ((IDriverInformationProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
  }
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getUniqueId() {
    // Native errors are not thrown across the boundary. They are recorded as pending and rethrown
    // here once the call returns, so ret is discarded whenever one occurred. The other getters
    // follow the same pattern.
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getUniqueId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDisplayName() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getDisplayName(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getVersion() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getVersion(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCopyright() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getCopyright(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getLicenseName() {
    string ret = BrimetoSsiCommonPINVOKE.IDriverInformationProxy_getLicenseName(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
