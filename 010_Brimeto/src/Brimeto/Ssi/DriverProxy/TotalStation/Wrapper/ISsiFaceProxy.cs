/*
 * Wraps the native instrument-face interface so .NET code can list the supported faces, read the
 * current face and switch faces. Each method calls a NativeBridge function on the pointer in
 * handleRef, then rethrows any error pending in NativeBridge.ExceptionDispatcher. getSsiFace
 * obtains a non-owning proxy from another interface proxy, and only owning proxies delete the
 * native object in Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiFaceProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  private HandleRef handleRef;

  /// <summary>
  /// The base proxy receives the upcast pointer; handleRef keeps the face-typed pointer used by
  /// every call here.
  /// </summary>
  internal ISsiFaceProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiFace_Upcast(cPtr), cMemoryOwn) {
    handleRef = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiFaceProxy proxy) {
    return (proxy == null) ? new HandleRef(null, IntPtr.Zero) : proxy.handleRef;
  }

  ~ISsiFaceProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locked so the finalizer and Dispose cannot both delete; the zeroed handle makes repeat calls
    // skip the delete.
    lock(this) {
      if (handleRef.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.DeleteISsiFace(handleRef);
        }
        handleRef = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiFaceProxy) {
      equal = (((ISsiFaceProxy)obj).handleRef.Handle == handleRef.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)handleRef.Handle.ToInt64();
  }

  public virtual InstrumentFaceVector listSupportedInstrumentFaces() {
    // The caller owns the returned vector and its native memory.
    InstrumentFaceVector ret = new InstrumentFaceVector(NativeBridge.ISsiFace_ListSupportedInstrumentFaces(handleRef), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isInstrumentFaceSupported(InstrumentFaceProxy instrumentFace) {
    bool ret = NativeBridge.ISsiFace_IsInstrumentFaceSupported(handleRef, (int)instrumentFace);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual InstrumentFaceProxy getFace() {
    // The native integer is cast straight to the enum, and C# does not reject a value that has no
    // matching member.
    InstrumentFaceProxy ret = (InstrumentFaceProxy)NativeBridge.ISsiFace_GetFace(handleRef);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void changeFace() {
    NativeBridge.ISsiFace_ChangeFace(handleRef);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiFaceProxy getSsiFace(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.GetSsiFace(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Null when the interface lacks face support; the proxy is non-owning, so disposing it leaves
    // the native object in place.
    ISsiFaceProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiFaceProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
}

}
