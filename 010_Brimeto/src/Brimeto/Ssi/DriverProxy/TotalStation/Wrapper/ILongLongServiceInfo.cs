/*
 * Wraps a native service-info object whose value is a 64-bit integer. It derives from
 * IServiceInfoProxy, and the shared ownership flag lets this type's native delete run first,
 * before base disposal.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class ILongLongServiceInfo : IServiceInfoProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own native type, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  internal ILongLongServiceInfo(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ILongLongServiceInfoUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(ILongLongServiceInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongLongServiceInfo() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_ILongLongServiceInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after this type's delete, and by then the inherited ownership flag has already been
      // cleared.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    return ReferenceEquals(this, obj) || (obj as ILongLongServiceInfo != null && swigCPtr.Handle.ToInt64() == ((ILongLongServiceInfo)obj).swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual long getValue() {
    long ret = NativeBridge.ILongLongServiceInfo_getValue(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
}
}
