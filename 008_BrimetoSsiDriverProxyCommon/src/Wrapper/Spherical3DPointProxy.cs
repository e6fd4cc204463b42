/*
 * Wraps a native spherical 3D point, holding a horizontal angle, a vertical angle and a slope
 * distance, behind a managed object. Every getter and setter passes the stored native pointer to a
 * matching entry in BrimetoSsiCommonPINVOKE. After each native call, any exception left pending by
 * that call is rethrown in managed code before a result is returned. The constructor upcasts the
 * pointer and hands it to the I3DPointProxy base, which keeps the ownership flag. Dispose deletes
 * the native point only when that flag is set, then calls the base Dispose so the base can release
 * its own state.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class Spherical3DPointProxy : I3DPointProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; pass false when the point is
  /// owned elsewhere, so disposing this wrapper leaves it alive.
  /// </summary>
  public Spherical3DPointProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Spherical3DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owning wrapper that was never disposed still
  /// deletes its native point when collected.
  /// </summary>
  ~Spherical3DPointProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The zero-handle check makes repeated Dispose calls harmless: the first call clears the
      // handle, and later calls skip the deletion.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_Spherical3DPointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, even if they are distinct
  /// managed instances; GetHashCode uses the same handle, so equal wrappers hash alike.
  /// </summary>
  public override bool Equals(Object obj) {
    bool equal = false;
    if (obj is Spherical3DPointProxy)
      equal = (((Spherical3DPointProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Creates a new native point that this wrapper owns, so disposing the wrapper deletes the point.
  /// </summary>
  public Spherical3DPointProxy(double horizontalAngle, double verticalAngle, double slopeDistance) : this(BrimetoSsiCommonPINVOKE.new_Spherical3DPointProxy(horizontalAngle, verticalAngle, slopeDistance), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHorizontalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_getHorizontalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHorizontalAngle(double horizontalAngle) {
    BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_setHorizontalAngle(swigCPtr, horizontalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getVerticalAngle() {
    double ret = BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_getVerticalAngle(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVerticalAngle(double verticalAngle) {
    BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_setVerticalAngle(swigCPtr, verticalAngle);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSlopeDistance() {
    double ret = BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_getSlopeDistance(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSlopeDistance(double slopeDistance) {
    BrimetoSsiCommonPINVOKE.Spherical3DPointProxy_setSlopeDistance(swigCPtr, slopeDistance);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
