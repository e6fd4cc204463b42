/*
 * Wraps a native interface pointer in a disposable .NET object and forwards getInterfaceType to
 * the native side, throwing any pending native exception. Dispose, whether called directly or from
 * the finalizer, deletes the native object only when the wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
  
using System;
using System.Runtime.InteropServices;

public class ISsiInterfaceProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Derived wrappers pass their converted pointer here as cPtr, and cMemoryOwn decides whether
  /// Dispose deletes it.
  /// </summary>
  public ISsiInterfaceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiInterfaceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiInterfaceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiInterfaceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is ISsiInterfaceProxy) {
      equals = (((ISsiInterfaceProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }
  
  public override int GetHashCode() {
    // Equal handles give equal hashes, so this agrees with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual SsiInterfaceTypeProxy getInterfaceType() {
    int ret = BrimetoSsiCommonPINVOKE.ISsiInterfaceProxy_getInterfaceType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (SsiInterfaceTypeProxy)ret;
  }

}

}
