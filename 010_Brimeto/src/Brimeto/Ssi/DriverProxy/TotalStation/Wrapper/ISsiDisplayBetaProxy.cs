/*
 * Exposes a native display interface of a driver as a .NET object, forwarding each call through
 * NativeBridge with the native pointer kept in handleRef. Every wrapped call runs the native
 * function first, then checks NativeBridge.ExceptionDispatcher and rethrows any error it recorded.
 * Instances come from getSsiDisplayBeta, which borrows the native object without owning it.
 * Vectors and display elements returned to the caller are owned by them and free their native
 * memory when disposed.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class ISsiDisplayBetaProxy : Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy {
  /// <summary>
  /// Native pointer typed as this interface; the base proxy holds the upcast pointer, and this one
  /// is zeroed once disposed.
  /// </summary>
  private HandleRef handleRef;

  /// <summary>
  /// The base gets the pointer converted to the base interface while this class keeps the original;
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal ISsiDisplayBetaProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.ISsiDisplayBeta_Upcast(cPtr), cMemoryOwn) {
    handleRef = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(ISsiDisplayBetaProxy proxy) {
    // A null proxy maps to a zero handle, so native code receives a null pointer rather than this
    // method throwing.
    return (proxy == null) ? new HandleRef(null, IntPtr.Zero) : proxy.handleRef;
  }

  ~ISsiDisplayBetaProxy() {
    Dispose();
  }

  public override void Dispose() {
    // The lock stops a finalizer and an explicit Dispose from deleting twice; clearing swigCMemOwn
    // first and zeroing the handle make any later Dispose skip the delete.
    lock(this) {
      if (handleRef.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.DeleteISsiDisplayBeta(handleRef);
        }
        handleRef = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISsiDisplayBetaProxy) {
      equal = (((ISsiDisplayBetaProxy)obj).handleRef.Handle == handleRef.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // In the default unchecked context only the low 32 bits survive, so handle 0x100000010 hashes
    // to 16; equal handles still give equal hashes, as Equals requires.
    return (int)handleRef.Handle.ToInt64();
  }

  public virtual IButtonListenerProxy getDefaultButtonListener() {
    // Passing false means disposing the returned proxy leaves the native default listener alive.
    IButtonListenerProxy ret = new IButtonListenerProxy(NativeBridge.ISsiDisplayBeta_GetDefaultButtonListener(handleRef), false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setButtonListener(IButtonListenerProxy listener) {
    NativeBridge.ISsiDisplayBeta_SetButtonListener(handleRef, IButtonListenerProxy.GetCPtr(listener));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual DisplayElementTypeVector listSupportedElementTypes() {
    DisplayElementTypeVector ret = new DisplayElementTypeVector(NativeBridge.ISsiDisplayBeta_ListSupportedElementTypes(handleRef), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual ButtonTypeVector listSupportedButtonTypes() {
    // Owned by the caller, as the element types are.
    ButtonTypeVector ret = new ButtonTypeVector(NativeBridge.ISsiDisplayBeta_ListSupportedButtonTypes(handleRef), true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual bool isSupported(DisplayElementTypeProxy type) {
    // The enum crosses to native code as its integer value.
    bool ret = NativeBridge.ISsiDisplayBeta_IsSupported(handleRef, (int)type);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual IDisplayElementProxy createDisplayElement(DisplayElementTypeProxy type) {
    IntPtr cPtr = NativeBridge.ISsiDisplayBeta_CreateDisplayElement(handleRef, (int)type);
    // A zero pointer yields null, meaning no element was made for this type; otherwise the caller
    // owns the element.
    IDisplayElementProxy ret = (cPtr == IntPtr.Zero) ? null : new IDisplayElementProxy(cPtr, true);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void updateDisplay(DisplayElementVector displayElements) {
    NativeBridge.ISsiDisplayBeta_UpdateDisplay(handleRef, DisplayElementVector.GetHandle(displayElements));
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual void clearDisplay() {
    NativeBridge.ISsiDisplayBeta_ClearDisplay(handleRef);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public virtual bool getIllumination() {
    bool ret = NativeBridge.ISsiDisplayBeta_GetIllumination(handleRef);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public virtual void setIllumination(bool on) {
    NativeBridge.ISsiDisplayBeta_SetIllumination(handleRef, on);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public static ISsiDisplayBetaProxy getSsiDisplayBeta(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj) {
    IntPtr cPtr = NativeBridge.GetSsiDisplayBeta(Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
    // Null when the given interface does not provide this one; the result does not own the native
    // object, so its Dispose never deletes it.
    ISsiDisplayBetaProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiDisplayBetaProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }
}

}
