/*
 * Wraps a native bitmap display element: it reports the largest bitmap size and the current stream
 * length, takes a new byte stream, and reads or moves the element's start point. Each accessor
 * calls NativeBridge with this class's own handle, then throws any exception the native side left
 * pending. Disposal releases this level's native object when owned and then defers to
 * IDisplayElementProxy.Dispose, which clears the base handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IDisplayElementBitmapProxy : IDisplayElementProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the result of the DownCast call, while the methods below use cPtr
  /// unchanged.
  /// </summary>
  internal IDisplayElementBitmapProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.DownCastIDisplayElementToIDisplayElementBitmapType(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IDisplayElementBitmapProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDisplayElementBitmapProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the flag declared in IDisplayElementProxy; clearing it before
        // base.Dispose makes the base see false and only zero its handle, so the native object is
        // deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IDisplayElementBitmapProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool result = false;
    IDisplayElementBitmapProxy tp = obj as IDisplayElementBitmapProxy;
    if (tp != null)
      result = (swigCPtr.Handle == tp.swigCPtr.Handle);
    return result;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getMaxBitmapWidth() {
    int ret = NativeBridge.IDisplayElementBitmapProxy_getMaxBitmapWidth(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual int getMaxBitmapHeight() {
    int ret = NativeBridge.IDisplayElementBitmapProxy_getMaxBitmapHeight(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual int getStreamLength() {
    int ret = NativeBridge.IDisplayElementBitmapProxy_getStreamLength(swigCPtr);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The bytes are pinned for the call and handed over as a pointer and length; a null stream
  /// goes as a zero pointer.
  /// </summary>
  public virtual void setStream(byte[] stream) {
    GCHandle pinned = GCHandle.Alloc(stream, GCHandleType.Pinned);
    try {
      // The array stays fixed only while pinned, so its address is valid only during this call; a
      // 1024-byte array is sent with length 1024u.
      NativeBridge.IDisplayElementBitmapProxy_setStream(swigCPtr, new NativeBridge.NativeBuffer(pinned.AddrOfPinnedObject(), stream == null ? 0u : (uint)stream.Length));
    }
    finally {
      pinned.Free();
    }
    // This check runs after the finally block, so the pin is released before a native fault is
    // rethrown.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual PointProxy getStartPoint() {
    PointProxy ret = new PointProxy(NativeBridge.IDisplayElementBitmapProxy_getStartPoint(swigCPtr), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setStartPoint(PointProxy point) {
    NativeBridge.IDisplayElementBitmapProxy_setStartPoint(swigCPtr, PointProxy.GetHandle(point));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
