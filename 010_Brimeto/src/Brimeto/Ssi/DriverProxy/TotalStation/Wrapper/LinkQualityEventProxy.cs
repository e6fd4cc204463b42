/*
 * Wraps a native link-quality event that carries one int, which is set at creation and read back
 * with getQuality. Each native call is followed by a check of NativeBridge.ExceptionDispatcher
 * that rethrows a pending native error, and Dispose frees the native event only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class LinkQualityEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, this wrapper never frees cPtr; only owned pointers are deleted in
  /// Dispose.
  /// </summary>
  internal LinkQualityEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(LinkQualityEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LinkQualityEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.vsLinkQualityEvent_delete(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is LinkQualityEventProxy) {
      equal = (((LinkQualityEventProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The created native event is owned by this wrapper and is freed on Dispose or finalization.
  /// </summary>
  public LinkQualityEventProxy(int quality) : this(NativeBridge.vsLinkQualityEvent_create(quality), true) {
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public int getQuality() {
    int ret = NativeBridge.vsLinkQualityEvent_getQuality(swigCPtr);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
