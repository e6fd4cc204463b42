/*
 * Wraps a native target object, held as a raw pointer, and exposes its target type and a set of
 * typed views of the same object. An instance keeps a HandleRef to the pointer and a flag saying
 * whether it must free the native memory. Dispose, also reached from the finalizer, deletes the
 * object only when owned and then clears the handle. The type query and the static get…Target
 * methods each check NativeBridge.ExceptionDispatcher after the native call and rethrow a pending
 * fault as a managed exception. The static methods wrap a non-zero result in a non-owning proxy
 * and return null for a zero pointer.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

public class ITargetProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of any native call it is passed to, so
  /// the finalizer cannot run mid-call. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Proxies produced by the static get
  /// methods pass false, so disposing them never frees native memory.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is not checked here; a zero cPtr gives a wrapper whose Dispose does nothing beyond
  /// suppressing finalization.
  /// </summary>
  internal ITargetProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Mapping a null wrapper to a zero handle lets the static methods pass null straight to the
  /// bridge without a NullReferenceException in managed code.
  /// </summary>
  internal static HandleRef GetHandleRef(ITargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ITargetProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two concurrent Dispose calls from both seeing a non-zero handle and deleting
    // the same native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting means a repeated Dispose on this wrapper cannot
          // reach the delete again.
          swigCMemOwn = false;
          NativeBridge.delete_ITargetProxy(swigCPtr);
        }
        // The handle is reset even for a non-owning wrapper. Later calls then pass a zero handle,
        // and Equals and GetHashCode see address zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Placed outside the handle check, so finalization is suppressed even when the wrapper was
      // created around a zero pointer.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is by native address only. Two wrappers around the same pointer are equal even if
  /// only one owns it, and any two disposed wrappers are equal because both hold zero.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITargetProxy) {
      IntPtr address = ((ITargetProxy)obj).swigCPtr.Handle;
      equal = (address.ToInt64() == swigCPtr.Handle.ToInt64());
    }
    else
      return false;
    return equal;
  }

  public override int GetHashCode() {
    // Hash and Equals agree because both use the address. The long-to-int cast keeps only the low
    // 32 bits in the default unchecked context. For example, 0x1_0000_0010 hashes to 0x10.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual TargetTypeProxy getTargetType() {
    // The native side returns a plain int. The cast to TargetTypeProxy below succeeds even for a
    // value the enum does not name.
    int ret = NativeBridge.ITargetProxy_getTargetType(swigCPtr);
    // Checked before the cast and return, so a faulted call never hands back its int result.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (TargetTypeProxy)ret;
  }

  /// <summary>
  /// Views the same native target as a direct-reflex target. A null iObj is passed as a zero
  /// handle. A zero result, meaning the object does not offer this view, yields null.
  /// </summary>
  public static IDirectReflexTargetProxy getDirectReflexTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getDirectReflexTarget(ITargetProxy.GetHandleRef(iObj));
    // The returned wrapper does not own the pointer, so disposing it or letting it be finalized
    // never deletes the native object.
    IDirectReflexTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexTargetProxy(cPtr, false);
    // The wrapper is built before the fault check. If a fault is pending, it is discarded, and
    // since it owns nothing its finalizer frees nothing.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Follows the same steps as getDirectReflexTarget: zero handle for null input, null for a zero
  /// result, and a non-owning wrapper otherwise.
  /// </summary>
  public static IPrismTargetProxy getPrismTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getPrismTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IPrismAdvancedTargetProxy getPrismAdvancedTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getPrismAdvancedTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismAdvancedTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismAdvancedTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The cast methods differ only in the bridge entry point and the proxy type constructed. Mixing
  /// those two up would wrap a pointer in the wrong proxy class without any error here.
  /// </summary>
  public static IBrimeto360PassiveTargetProxy getBrimeto360PassiveTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getBrimeto360PassiveTarget(ITargetProxy.GetHandleRef(iObj));
    IBrimeto360PassiveTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimeto360PassiveTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IBrimetoMultiTrackPassiveTargetProxy getBrimetoMultiTrackPassiveTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getBrimetoMultiTrackPassiveTarget(ITargetProxy.GetHandleRef(iObj));
    IBrimetoMultiTrackPassiveTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoMultiTrackPassiveTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IDirectReflexAdvancedTargetProxy getDirectReflexAdvancedTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getDirectReflexAdvancedTarget(ITargetProxy.GetHandleRef(iObj));
    IDirectReflexAdvancedTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexAdvancedTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IDirectReflexHighPowerLaserTargetProxy getDirectReflexHighPowerLaserTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getDirectReflexHighPowerLaserTarget(ITargetProxy.GetHandleRef(iObj));
    IDirectReflexHighPowerLaserTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexHighPowerLaserTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IPrismFinelockTargetProxy getPrismFinelockTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getPrismFinelockTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismFinelockTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismFinelockTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// A null return from one cast does not rule out the others. Callers may try several get methods
  /// on the same target.
  /// </summary>
  public static IPrismFinelockLongRangeTargetProxy getPrismFinelockLongRangeTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getPrismFinelockLongRangeTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismFinelockLongRangeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismFinelockLongRangeTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IPrismLongRangeTargetProxy getPrismLongRangeTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getPrismLongRangeTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismLongRangeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismLongRangeTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IPrismIdTargetProxy getPrismIdTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getPrismIdTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismIdTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismIdTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IBrimeto360MiniTargetProxy getBrimeto360MiniTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getBrimeto360MiniTarget(ITargetProxy.GetHandleRef(iObj));
    IBrimeto360MiniTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimeto360MiniTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// Like the rest, this builds a new wrapper on each call. Two results for the same target compare
  /// equal through Equals but are distinct objects.
  /// </summary>
  public static IBrimeto360TargetProxy getBrimeto360Target(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getBrimeto360Target(ITargetProxy.GetHandleRef(iObj));
    IBrimeto360TargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimeto360TargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IBrimetoActiveTrack360TargetProxy getBrimetoActiveTrack360Target(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getBrimetoActiveTrack360Target(ITargetProxy.GetHandleRef(iObj));
    IBrimetoActiveTrack360TargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoActiveTrack360TargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IBrimetoMultiTrackTargetProxy getBrimetoMultiTrackTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getBrimetoMultiTrackTarget(ITargetProxy.GetHandleRef(iObj));
    IBrimetoMultiTrackTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoMultiTrackTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The fault check follows the native call, so any pending exception from this bridge call
  /// surfaces here rather than on a later call.
  /// </summary>
  public static IBrimetoMultiTrackMachineControlTargetProxy getBrimetoMultiTrackMachineControlTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getBrimetoMultiTrackMachineControlTarget(ITargetProxy.GetHandleRef(iObj));
    IBrimetoMultiTrackMachineControlTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrimetoMultiTrackMachineControlTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IPrismWithSizeTargetProxy getPrismWithSizeTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getPrismWithSizeTarget(ITargetProxy.GetHandleRef(iObj));
    IPrismWithSizeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismWithSizeTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ICateye360DegreeTargetProxy getCateye360DegreeTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getCateye360DegreeTarget(ITargetProxy.GetHandleRef(iObj));
    ICateye360DegreeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new ICateye360DegreeTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static ICateyeStickerTargetProxy getCateyeStickerTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getCateyeStickerTarget(ITargetProxy.GetHandleRef(iObj));
    ICateyeStickerTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new ICateyeStickerTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public static IPrism360DegreeTargetProxy getPrism360DegreeTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getPrism360DegreeTarget(ITargetProxy.GetHandleRef(iObj));
    IPrism360DegreeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrism360DegreeTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The iObj argument keeps whatever ownership it had. This method never changes or takes over its
  /// swigCMemOwn flag.
  /// </summary>
  public static IReflectiveFoilStickerTargetProxy getReflectiveFoilStickerTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getReflectiveFoilStickerTarget(ITargetProxy.GetHandleRef(iObj));
    IReflectiveFoilStickerTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IReflectiveFoilStickerTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The last cast in the set, following the same null, zero and fault handling as the methods
  /// above.
  /// </summary>
  public static IGreenHighPowerLaserTargetProxy getGreenHighPowerLaserTarget(ITargetProxy iObj) {
    IntPtr cPtr = NativeBridge.ITargetProxy_getGreenHighPowerLaserTarget(ITargetProxy.GetHandleRef(iObj));
    IGreenHighPowerLaserTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserTargetProxy(cPtr, false);
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
