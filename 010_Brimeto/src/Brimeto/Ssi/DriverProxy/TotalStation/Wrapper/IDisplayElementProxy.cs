/*
 * Base wrapper for native display elements: it holds the handle and ownership flag that the text
 * and bitmap proxies build on, reports bounds and element type, and offers static lookups
 * returning a typed text or bitmap view of an element. Both the finalizer and explicit calls go
 * through Dispose, which deletes only when owned and then zeroes the handle, so a second call does
 * nothing native.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IDisplayElementProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor and read by the derived Dispose overrides; true means this proxy
  /// deletes the native object on dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal IDisplayElementProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IDisplayElementProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDisplayElementProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IDisplayElementProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool result = false;
    IDisplayElementProxy tp = obj as IDisplayElementProxy;
    if (tp != null)
      result = (swigCPtr.Handle == tp.swigCPtr.Handle);
    return result;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits of the handle, so 0x100000010 hashes to 16; proxies
    // equal by handle always share a hash.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual RectangleProxy getBounds() {
    RectangleProxy ret = new RectangleProxy(NativeBridge.IDisplayElementProxy_getBounds(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual DisplayElementTypeProxy getDisplayElementType() {
    int ret = NativeBridge.IDisplayElementProxy_getDisplayElementType(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (DisplayElementTypeProxy)ret;
  }

  public static IDisplayElementTextProxy getDisplayElementText(IDisplayElementProxy iObj) {
    IntPtr cPtr = NativeBridge.IDisplayElementProxy_getDisplayElementText(IDisplayElementProxy.GetHandleRef(iObj));
    // A zero pointer becomes null, and a found element is wrapped without ownership, so disposing
    // it only clears handles and deletes nothing native; a null iObj goes to native code as a zero
    // handle.
    IDisplayElementTextProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementTextProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IDisplayElementBitmapProxy getDisplayElementBitmap(IDisplayElementProxy iObj) {
    IntPtr cPtr = NativeBridge.IDisplayElementProxy_getDisplayElementBitmap(IDisplayElementProxy.GetHandleRef(iObj));
    IDisplayElementBitmapProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementBitmapProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
