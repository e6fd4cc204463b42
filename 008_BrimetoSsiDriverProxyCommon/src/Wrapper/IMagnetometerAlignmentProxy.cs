namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IMagnetometerAlignmentProxy : ICalibrationContainerProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The native pointer is upcast for the base class, which keeps its own handle, while this class
  /// keeps the original pointer for its own native calls.
  /// </summary>
  public IMagnetometerAlignmentProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IMagnetometerAlignmentProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IMagnetometerAlignmentProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Dispose can run from both user code and the finalizer thread, so the lock keeps the native
    // delete from running twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete so a second Dispose never frees the
          // same native object again.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IMagnetometerAlignmentProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMagnetometerAlignmentProxy) {
      IMagnetometerAlignmentProxy dirObj = (IMagnetometerAlignmentProxy)obj;
      // Equality is by native address, so two wrappers around the same native object compare
      // equal.
      equal = (swigCPtr.Handle.ToInt64() == dirObj.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public static IMagnetometerAlignmentProxy getMagnetometerAlignment(ICalibrationContainerProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IMagnetometerAlignmentProxy_getMagnetometerAlignment(ICalibrationContainerProxy.getCPtr(iObj));
    // The result is borrowed (cMemoryOwn false), so disposing it never deletes the calibration,
    // and a null native result gives null.
    IMagnetometerAlignmentProxy ret = (cPtr == IntPtr.Zero) ? null : new IMagnetometerAlignmentProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
