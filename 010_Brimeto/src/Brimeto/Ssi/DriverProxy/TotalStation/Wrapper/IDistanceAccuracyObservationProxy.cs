/*
 * Wraps a native distance-accuracy observation and exposes its slope distance accuracy as a
 * double. The ITSObservationProxy base is given the pointer from the DownCast call, while this
 * class calls native code with the pointer it received.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class IDistanceAccuracyObservationProxy : ITSObservationProxy {
  private HandleRef swigCPtr;

  internal IDistanceAccuracyObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.DownCastITSObservationToIDistanceAccuracyObservationType(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IDistanceAccuracyObservationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDistanceAccuracyObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited; clearing it before base.Dispose means the base sees the object
        // as not owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeBridge.delete_IDistanceAccuracyObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool result = false;
    IDistanceAccuracyObservationProxy tp = obj as IDistanceAccuracyObservationProxy;
    if (tp != null)
      result = (swigCPtr.Handle == tp.swigCPtr.Handle);
    return result;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual double getSlopeDistanceAccuracy() {
    double ret = NativeBridge.IDistanceAccuracyObservationProxy_getSlopeDistanceAccuracy(swigCPtr);
    // If the native side reports a fault during the read, the pending exception is thrown and the
    // value is discarded.
    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
    return ret;
  }

}

}
