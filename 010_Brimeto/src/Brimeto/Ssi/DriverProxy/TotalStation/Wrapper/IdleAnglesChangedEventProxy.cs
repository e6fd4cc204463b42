namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IdleAnglesChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived wrappers share the same ownership flag, which decides whether Dispose
  /// deletes the native event.
  /// </summary>
  protected bool swigCMemOwn;

  internal IdleAnglesChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(IdleAnglesChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IdleAnglesChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Both the finalizer and explicit calls come through here; locking the instance keeps the
    // ownership check and the delete together.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        App.Calibration.NativeBridge.delete_IdleAnglesChangedEventProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
  bool returnValue = false;
    if (obj == null) return returnValue;
    IdleAnglesChangedEventProxy p = obj as IdleAnglesChangedEventProxy;
    if (p == null) return returnValue;
    if ((swigCPtr.Handle != null) && (swigCPtr.Handle.Equals(p.swigCPtr.Handle)))
      returnValue = true;
    return returnValue;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the newly created native event.
  /// </summary>
  public IdleAnglesChangedEventProxy(Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy angles) : this(App.Calibration.NativeBridge.new_IdleAnglesChangedEventProxy(Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy.getCPtr(angles)), true) {
    // The check runs after the native event has already been created and wrapped; if it throws,
    // the constructor fails and the caller gets no instance.
    if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
  }

  public Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy getAngles() {
    // Passing false means disposing the returned angles wrapper does not delete them, since they
    // belong to the native event.
    Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy ret = new Brimeto.Ssi.DriverProxy.Common.Wrapper.SphericalAnglesProxy(App.Calibration.NativeBridge.IdleAnglesChangedEventProxy_getAngles(swigCPtr), false);
    if (App.Calibration.NativeBridge.ExceptionDispatcher.IsFaulted) throw App.Calibration.NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
