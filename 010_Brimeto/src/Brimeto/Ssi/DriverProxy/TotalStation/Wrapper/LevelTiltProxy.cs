/*
 * Wraps a native level-tilt object, which holds a tilt state and two double values named trunnion
 * and sighting, in a managed class that either owns or borrows the native pointer. Every
 * constructor, getter and setter calls into NativeBridge and then checks
 * NativeBridge.ExceptionDispatcher, rethrowing any pending native error as a managed exception.
 * Dispose can run directly or from the finalizer; it frees the native object once, only when
 * owned, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using App.Calibration;
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
public class LevelTiltProxy : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that uses the pointer has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, the native object is left for
  /// another owner to free.
  /// </summary>
  protected bool swigCMemOwn;

  internal LevelTiltProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandle(LevelTiltProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LevelTiltProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose, or a delete that
          // throws, cannot delete twice; the zeroed handle then turns later Dispose calls into
          // no-ops.
          swigCMemOwn = false;
          NativeBridge.vsLevelTilt_delete(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality compares native pointers, so two wrappers over one native object are equal, and so
  /// are two disposed wrappers whose handles are both zero.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is LevelTiltProxy) {
      equal = (((LevelTiltProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the pointer to 32 bits; equal handles still give equal hashes, which keeps this
    // consistent with Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public LevelTiltProxy(TiltStateProxy state, double trunnion, double sighting) : this(NativeBridge.vsLevelTilt_create((int)state, trunnion, sighting), true) {
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public TiltStateProxy getTiltState() {
    int ret = NativeBridge.vsLevelTilt_getTiltState(swigCPtr);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return (TiltStateProxy)ret;
  }

  public void setTiltState(TiltStateProxy tiltState) {
    NativeBridge.vsLevelTilt_setTiltState(swigCPtr, (int)tiltState);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public double getTrunnion() {
    double ret = NativeBridge.vsLevelTilt_getTrunnion(swigCPtr);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public void setTrunnion(double trunnion) {
    NativeBridge.vsLevelTilt_setTrunnion(swigCPtr, trunnion);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public double getSighting() {
    double ret = NativeBridge.vsLevelTilt_getSighting(swigCPtr);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

  public void setSighting(double sighting) {
    NativeBridge.vsLevelTilt_setSighting(swigCPtr, sighting);
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public LevelTiltProxy() : this(NativeBridge.vsLevelTilt_create(), true) {
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  /// <summary>
  /// Creates a new native object from copyMe's handle, owned by this wrapper; a null copyMe passes
  /// a zero handle.
  /// </summary>
  public LevelTiltProxy(LevelTiltProxy copyMe) : this(NativeBridge.vsLevelTilt_create(LevelTiltProxy.GetHandle(copyMe)), true) {
        if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
  }

}

}
