/*
 * Wraps a native calibration interface so managed code can read the active calibration type, test
 * for and fetch calibration containers, and register listeners for active-calibration changes.
 * Each method passes the held native pointer to the interop layer and then rethrows any exception
 * the native call left pending. Instances come either from the constructor with an explicit
 * ownership flag or from getSsiCalibration, which builds a non-owning wrapper from a generic
 * interface object. Dispose deletes the native object only when this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISsiCalibrationProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while swigCPtr keeps the
  /// pointer for this type. The HandleRef ties that pointer to this wrapper, so the wrapper is not
  /// collected while a native call is using it.
  /// </summary>
  public ISsiCalibrationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiCalibrationProxy obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call hands it a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiCalibrationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Zeroing the handle makes later calls skip this block, so a finalizer run after an explicit
      // Dispose does not delete the native object a second time.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiCalibrationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool cmp;
    if (this == obj) {
      cmp = true;
    }
    else if (!(obj is ISsiCalibrationProxy)) {
      cmp = false;
    }
    else {
      ISsiCalibrationProxy item = (ISsiCalibrationProxy)obj;
      if (swigCPtr.Handle != item.swigCPtr.Handle) {
        cmp = false;
      }
      else {
        cmp = ((long)swigCPtr.Handle.ToInt64() == (long)item.swigCPtr.Handle.ToInt64());
      }
    }
    return cmp;
  }

  public override int GetHashCode() {
    // In a 64-bit process only the low 32 bits of the address survive the cast. Wrappers of
    // distinct objects can therefore share a hash code, while wrappers that compare equal always
    // match.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CalibrationTypeProxy getActiveCalibrationType() {
    int ret = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_getActiveCalibrationType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast without a range check, so a value outside the enum's defined members
    // comes back as an undefined enum value.
    return (CalibrationTypeProxy)ret;
  }

  public virtual bool hasCalibration(CalibrationTypeProxy calibrationType) {
    bool ret = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_hasCalibration(swigCPtr, (int)calibrationType);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CalibrationContainerVector listSupportedCalibrations() {
    // Passing true makes the returned vector own its native memory.
    CalibrationContainerVector ret = new CalibrationContainerVector(BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_listSupportedCalibrations(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICalibrationContainerProxy getCalibration(CalibrationTypeProxy calibrationType) {
    // The false flag marks the returned container wrapper as not owning the native container.
    ICalibrationContainerProxy ret = new ICalibrationContainerProxy(BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_getCalibration(swigCPtr, (int)calibrationType), false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addActiveCalibrationChangeListener(IActiveCalibrationChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_addActiveCalibrationChangeListener(swigCPtr, IActiveCalibrationChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeActiveCalibrationChangeListener(IActiveCalibrationChangedListenerProxy listener) {
    BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_removeActiveCalibrationChangeListener(swigCPtr, IActiveCalibrationChangedListenerProxy.getCPtr(listener));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ISsiCalibrationProxy getSsiCalibration(ISsiInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiCalibrationProxy_getSsiCalibration(ISsiInterfaceProxy.getCPtr(iObj));
    // A zero pointer from the native lookup yields null instead of a wrapper. Otherwise the new
    // wrapper does not own the native object, so its own Dispose skips the delete call.
    ISsiCalibrationProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiCalibrationProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
