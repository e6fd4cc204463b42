/*
 * Wraps a native startup-configuration interface that lists the supported startup modes, checks a
 * single mode, and reads or sets the current mode. Modes cross the boundary as int values of
 * StartupModeProxy. Each call checks for a pending native exception and throws it before
 * returning. Ownership and disposal follow the same two-level pattern as the other wrappers.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

  using System;
  using System.Runtime.InteropServices;

public class ISsiStartupConfigurationProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  public ISsiStartupConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiStartupConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiStartupConfigurationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiStartupConfigurationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // This runs after this level has cleared swigCMemOwn, so the base only resets its pointer.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is ISsiStartupConfigurationProxy) {
      equals = (((ISsiStartupConfigurationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual StartupModeVector listSupportedStartupModes() {
    // The returned vector wrapper is given ownership of the native list.
    StartupModeVector ret = new StartupModeVector(BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_listSupportedStartupModes(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(StartupModeProxy mode) {
    bool ret = BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_isSupported(swigCPtr, (int)mode);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual StartupModeProxy getStartupMode() {
    int ret = BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_getStartupMode(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not check the value, so an int outside the enum's members comes back as an
    // unnamed StartupModeProxy value.
    return (StartupModeProxy)ret;
  }

  public virtual void setStartupMode(StartupModeProxy mode) {
    // The mode is sent as its int value, and any error raised natively surfaces as the exception
    // thrown below.
    BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_setStartupMode(swigCPtr, (int)mode);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiStartupConfigurationProxy getSsiStartupConfiguration(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiStartupConfigurationProxy_getSsiStartupConfiguration(ISsiInterfaceProxy.getCPtr(iObj));
    // A null iObj is sent as a zero handle. A zero result returns null, and any other result
    // returns a non-owning wrapper.
    ISsiStartupConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiStartupConfigurationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
