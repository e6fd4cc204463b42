/*
 * Wraps a native service-info object whose value is a 32-bit int. Disposal deletes through this
 * type's native delete when owned, then hands over to IServiceInfoProxy.Dispose.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class ILongServiceInfo : IServiceInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base and the original pointer is kept here, so each level calls
  /// native code with its own type.
  /// </summary>
  internal ILongServiceInfo(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ILongServiceInfoUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILongServiceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongServiceInfo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ILongServiceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The ownership flag was set to false above, before the base disposal runs.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    return ReferenceEquals(this, obj) || (obj as ILongServiceInfo != null && swigCPtr.Handle.ToInt64() == ((ILongServiceInfo)obj).swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getValue() {
    // Read straight from the native object on each call, with no caching on the managed side.
    int ret = NativeBridge.ILongServiceInfo_getValue(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
}
}
