/*
 * Wraps a native subscriptions object so managed code can list the subscription types it supports,
 * test for one and fetch it. Each query passes the held native pointer to a P/Invoke entry point
 * and then rethrows any exception the native side left pending. getSsiSubscriptions turns a
 * general interface wrapper into this type, and Dispose releases the native object only when this
 * wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISsiSubscriptionsProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base interface, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  public ISsiSubscriptionsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiSubscriptionsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSubscriptionsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited and is cleared here before the delete call, so it already reads
        // false when base.Dispose runs below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiSubscriptionsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(System.Object obj) {
    ISsiSubscriptionsProxy otherObj = obj as ISsiSubscriptionsProxy;
    if (otherObj != null &&
        swigCPtr.Handle.ToInt64() == otherObj.swigCPtr.Handle.ToInt64())
      return true;
    return false;
  }

  public override int GetHashCode() {
    // On a 64-bit pointer only the low 32 bits survive the cast, so 0x100000010 hashes to 0x10;
    // wrappers that Equals calls equal share a pointer and so still hash alike.
    return (int) swigCPtr.Handle.ToInt64();
  }

  public virtual SubscriptionTypeVector listSupportedSubscriptionTypes() {
    SubscriptionTypeVector ret = new SubscriptionTypeVector(BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_listSupportedSubscriptionTypes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasSubscription(SubscriptionTypeProxy subscriptionType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_hasSubscription(swigCPtr, (int)subscriptionType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISubscriptionProxy getSubscription(SubscriptionTypeProxy subscriptionType) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_getSubscription(swigCPtr, (int)subscriptionType);
    // A zero pointer yields null, meaning no subscription of that type; otherwise the new wrapper
    // owns the native object.
    ISubscriptionProxy ret = (cPtr == IntPtr.Zero) ? null : new ISubscriptionProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiSubscriptionsProxy getSsiSubscriptions(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSubscriptionsProxy_getSsiSubscriptions(ISsiInterfaceProxy.getCPtr(iObj));
    // Passing false leaves ownership on the native side, so disposing the result never deletes the
    // object.
    ISsiSubscriptionsProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSubscriptionsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
