/*
 * Wraps a native power interface. It keeps its own pointer, while the base class holds the
 * converted pointer it was given in the constructor. Each method calls into the native side, then
 * throws any pending native exception before returning. Listener registration, the current source
 * and the list of sources all go through the native object, and getSsiPower obtains this wrapper
 * from a generic interface wrapper.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

  using System;
  using System.Runtime.InteropServices;

public class ISsiPowerProxy : ISsiInterfaceProxy {
  /// <summary>
  /// Hides the base field and holds the unconverted power pointer that every native call in this
  /// class uses.
  /// </summary>
  private HandleRef swigCPtr;

  public ISsiPowerProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiPowerProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiPowerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiPowerProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiPowerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // If this level deleted the object, swigCMemOwn is already false here, so the base only
      // clears its pointer and does not delete again.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is ISsiPowerProxy) {
      equals = (((ISsiPowerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addCurrentPowerSourceChangedListener(ICurrentPowerSourceChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiPowerProxy_addCurrentPowerSourceChangedListener(swigCPtr, ICurrentPowerSourceChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCurrentPowerSourceChangedListener(ICurrentPowerSourceChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiPowerProxy_removeCurrentPowerSourceChangedListener(swigCPtr, ICurrentPowerSourceChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IPowerSourceProxy getCurrentPowersource() {
    // Passing false means disposing the returned wrapper never deletes the native source. There is
    // no zero check, so a zero pointer gives a wrapper with a zero handle.
    IPowerSourceProxy ret = new IPowerSourceProxy(BrimetoSsiCommonPINVOKE.ISsiPowerProxy_getCurrentPowersource(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IPowerSourceVector getPowerSources() {
    // The returned vector wrapper is given ownership of the native list.
    IPowerSourceVector ret = new IPowerSourceVector(BrimetoSsiCommonPINVOKE.ISsiPowerProxy_getPowerSources(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiPowerProxy getSsiPower(ISsiInterfaceProxy iObj) {
    // A null iObj is sent as a zero handle. A zero result becomes null, and any other result
    // becomes a non-owning wrapper.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiPowerProxy_getSsiPower(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiPowerProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiPowerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
