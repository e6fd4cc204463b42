/*
 * Wraps a native text display element, letting callers read and set its text and its start point.
 * Methods call NativeBridge with the handle kept by this class and rethrow any exception the
 * native side left pending; Dispose releases this level's native object when owned, then lets
 * IDisplayElementProxy clear its own handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IDisplayElementTextProxy : IDisplayElementProxy {
  private HandleRef swigCPtr;

  internal IDisplayElementTextProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.DownCastIDisplayElementToIDisplayElementTextType(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IDisplayElementTextProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDisplayElementTextProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IDisplayElementTextProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality means the same native pointer: only another IDisplayElementTextProxy can match, and
  /// after Dispose two proxies that both hold zero compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool result = false;
    IDisplayElementTextProxy tp = obj as IDisplayElementTextProxy;
    if (tp != null)
      result = (swigCPtr.Handle == tp.swigCPtr.Handle);
    return result;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual PointProxy getStartPoint() {
    // The returned PointProxy owns its native point, and it is built before the fault check, so on
    // a fault it is left to its finalizer.
    PointProxy ret = new PointProxy(NativeBridge.IDisplayElementTextProxy_getStartPoint(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setStartPoint(PointProxy point) {
    NativeBridge.IDisplayElementTextProxy_setStartPoint(swigCPtr, PointProxy.GetHandle(point));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual string getText() {
    string ret = NativeBridge.IDisplayElementTextProxy_getText(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setText(string text) {
    NativeBridge.IDisplayElementTextProxy_setText(swigCPtr, text);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
