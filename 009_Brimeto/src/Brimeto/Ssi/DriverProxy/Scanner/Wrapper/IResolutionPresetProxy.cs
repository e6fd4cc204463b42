/*
 * Wraps a native resolution-preset object so managed code can list the preset types it supports
 * and get or set the active one. Each call passes the stored native pointer to a NativeMethods
 * entry point, then rethrows any exception the native side left pending. Dispose frees the native
 * object only when this proxy owns it. Equality and hashing follow the native address.
 */
using System;
using System.Runtime.InteropServices;
using App.Scanning;
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {
public class IResolutionPresetProxy : IScanResolutionProxy {
  private HandleRef swigCPtr;

  internal static HandleRef GetHandle(IResolutionPresetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IResolutionPresetProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete means a second Dispose, or the finalizer after an
        // explicit Dispose, cannot delete the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.CSharp_delete_IResolutionPresetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IResolutionPresetProxy)
      equal = (((IResolutionPresetProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual PresetTypeVector listSupportedPresetTypes() {
    // The vector is created as owner of the returned native list, so disposing it frees that list.
    PresetTypeVector ret = new PresetTypeVector(NativeMethods.CSharp_IResolutionPresetProxy_listSupportedPresetTypes(swigCPtr), true);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual PresetTypeProxy getPresetType() {
    PresetTypeProxy ret = (PresetTypeProxy)NativeMethods.CSharp_IResolutionPresetProxy_getPresetType(swigCPtr);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setPresetType(PresetTypeProxy presetType) {
    NativeMethods.CSharp_IResolutionPresetProxy_setPresetType(swigCPtr, (int)presetType);
    if (NativeMethods.PendingException.Pending) throw NativeMethods.PendingException.TakePendingException();
  }

  internal IResolutionPresetProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.CSharp_IResolutionPresetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

}
}
