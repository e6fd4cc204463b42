/*
 * Wraps a native 2D point with x and y coordinates as a subclass of I2DPointProxy. Each wrapper
 * keeps two handles: its own to the point, and in the base the same pointer converted to the base
 * type by the upcast call. Points are created from two doubles or copied natively from another
 * point. The getters and setters read and write the native coordinates directly, so nothing is
 * cached on the managed side. Dispose deletes an owned point through the derived delete call and
 * then runs the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public class Cartesian2DPointProxy : I2DPointProxy {
  /// <summary>
  /// Holds the derived-type pointer; the swigCMemOwn used below is the field inherited from the
  /// base.
  /// </summary>
  private HandleRef swigCPtr;

  public Cartesian2DPointProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.Cartesian2DPointProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Cartesian2DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cartesian2DPointProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared ownership flag is cleared here before base.Dispose runs, so the base
          // receives it already false.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_Cartesian2DPointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
  bool equal = false;
  if (obj is Cartesian2DPointProxy) {
    IntPtr otherCObjHandle = ((Cartesian2DPointProxy)obj).swigCPtr.Handle;
    equal = (this.swigCPtr.Handle.ToInt64() == otherCObjHandle.ToInt64());
  }
  return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public Cartesian2DPointProxy(double x, double y) : this(BrimetoSsiCommonPINVOKE.new_Cartesian2DPointProxy__SWIG_0(x, y), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null argument becomes a zero handle through getCPtr and is passed to the native copy call as
  /// is.
  /// </summary>
  public Cartesian2DPointProxy(Cartesian2DPointProxy coordinates) : this(BrimetoSsiCommonPINVOKE.new_Cartesian2DPointProxy__SWIG_1(Cartesian2DPointProxy.getCPtr(coordinates)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getX() {
    double ret = BrimetoSsiCommonPINVOKE.Cartesian2DPointProxy_getX(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setX(double xV) {
    BrimetoSsiCommonPINVOKE.Cartesian2DPointProxy_setX(swigCPtr, xV);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getY() {
    double ret = BrimetoSsiCommonPINVOKE.Cartesian2DPointProxy_getY(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setY(double yV) {
    BrimetoSsiCommonPINVOKE.Cartesian2DPointProxy_setY(swigCPtr, yV);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
