/*
 * Middle layer of the connection-parameter proxy chain, holding the native pointer for
 * external-settings calls while the base class holds the upcast one. Its communicator getter and
 * setter pass the communicator between managed and native code without handing deletion duty to
 * the managed wrapper.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IConnectionParameterExternalSettingsProxy : IConnectionParameterProxy {
  internal new HandleRef swigCPtr;

  public IConnectionParameterExternalSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterExternalSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionParameterExternalSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterExternalSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterExternalSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj)
  {
    bool equal = false;
    // Equality and hashing use only the native address, so two proxies over the same native object
    // are equal; after Dispose the handle is zero, so any two disposed instances of this type
    // compare equal.
    if (obj is IConnectionParameterExternalSettingsProxy)
      equal = ((IConnectionParameterExternalSettingsProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    return equal;
  }

  public override int GetHashCode()
  {
    return  (int)this.swigCPtr.Handle.ToInt64();
  }


  public virtual ICommunicatorProxy getCommunicator() {
    // The wrapper is built with ownership false, so disposing or finalizing it never deletes the
    // native communicator.
    ICommunicatorProxy ret = new ICommunicatorProxy(BrimetoSsiCommonPINVOKE.IConnectionParameterExternalSettingsProxy_getCommunicator(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCommunicator(ICommunicatorProxy communicator) {
    // A null communicator is passed on as a zero pointer through getCPtr.
    BrimetoSsiCommonPINVOKE.IConnectionParameterExternalSettingsProxy_setCommunicator(swigCPtr, ICommunicatorProxy.getCPtr(communicator));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
