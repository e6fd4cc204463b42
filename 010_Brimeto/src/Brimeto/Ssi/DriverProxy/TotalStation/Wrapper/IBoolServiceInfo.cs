/*
 * Wraps a native boolean service-info object behind a handle and inherits lifetime handling from
 * IServiceInfoProxy; getValue reads the value through NativeBridge and rethrows any pending native
 * fault as a managed exception.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class IBoolServiceInfo : IServiceInfoProxy {
  private HandleRef swigCPtr;

  internal IBoolServiceInfo(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.IBoolServiceInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IBoolServiceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBoolServiceInfo() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, clearing ownership first so a second
  /// call or the finalizer cannot delete it twice, then lets the base release its own part.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IBoolServiceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is IBoolServiceInfo)
      equal = (((IBoolServiceInfo)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  virtual public bool getValue() {
    bool ret = NativeBridge.IBoolServiceInfo_getValue(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
