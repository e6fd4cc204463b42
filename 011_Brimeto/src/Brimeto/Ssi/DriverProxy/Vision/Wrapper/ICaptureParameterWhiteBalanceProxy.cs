/*
 * Wraps a native white-balance parameter object: it lists the supported white-balance types, tests
 * a single one, and reads or writes the current type. Unlike the other wrappers here, it
 * implements IDisposable directly, so it declares its own ownership flag and its Dispose ends
 * without a base call. Types pass as the int value of WhiteBalanceTypeProxy, and each native call
 * is followed by a check that throws any pending guard exception.
 */
using System;
using System.Runtime.InteropServices;
using CaptureParameters;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

public class ICaptureParameterWhiteBalanceProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose sets it to false before
  /// deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ICaptureParameterWhiteBalanceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICaptureParameterWhiteBalanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICaptureParameterWhiteBalanceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ICaptureParameterWhiteBalanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Suppressing finalization here means an explicit Dispose stops the finalizer from running
      // Dispose a second time.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICaptureParameterWhiteBalanceProxy) {
      ICaptureParameterWhiteBalanceProxy p = (ICaptureParameterWhiteBalanceProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == p.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual WhiteBalanceTypeVector listSupportedWhiteBalanceTypes() {
    // The result is wrapped with true as its ownership flag, the same way this class treats a
    // native object it owns.
    WhiteBalanceTypeVector ret = new WhiteBalanceTypeVector(NativeMethods.ICaptureParameterWhiteBalanceProxy_listSupportedWhiteBalanceTypes(swigCPtr), true);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(WhiteBalanceTypeProxy whiteBalanceType) {
    bool ret = NativeMethods.ICaptureParameterWhiteBalanceProxy_isSupported(swigCPtr, (int)whiteBalanceType);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public virtual WhiteBalanceTypeProxy getWhiteBalanceType() {
    int ret = NativeMethods.ICaptureParameterWhiteBalanceProxy_getWhiteBalanceType(swigCPtr);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return (WhiteBalanceTypeProxy)ret;
  }

  public virtual void setWhiteBalanceType(WhiteBalanceTypeProxy whiteBalanceType) {
    NativeMethods.ICaptureParameterWhiteBalanceProxy_setWhiteBalanceType(swigCPtr, (int)whiteBalanceType);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}
}
