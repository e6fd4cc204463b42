/*
 * Wraps a native power-source event that carries a power-source object. Unlike the other wrappers
 * it has no base class. It therefore declares its own ownership flag, and its Dispose does not
 * pass on to any further Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class PowerSourceEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PowerSourceEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PowerSourceEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PowerSourceEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_PowerSourceEventProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is PowerSourceEventProxy) {
      PowerSourceEventProxy dirObj = (PowerSourceEventProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == dirObj.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }
  
  public override int GetHashCode() {
    // Casting the 64-bit address to int keeps its low 32 bits, so an address of 0x100000010 hashes
    // to 16. Equal handles always give equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public PowerSourceEventProxy(IPowerSourceProxy powerSource) : this(BrimetoSsiCommonPINVOKE.new_PowerSourceEventProxy(IPowerSourceProxy.getCPtr(powerSource)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPowerSourceProxy getPowerSource() {
    // The returned pointer is wrapped without a zero check and with ownership false, so the power
    // source stays owned on the native side.
    IPowerSourceProxy ret = new IPowerSourceProxy(BrimetoSsiCommonPINVOKE.PowerSourceEventProxy_getPowerSource(swigCPtr), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
