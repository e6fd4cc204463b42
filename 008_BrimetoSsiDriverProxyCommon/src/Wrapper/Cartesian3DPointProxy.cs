/*
 * Wraps a native 3D Cartesian point, adding a Z coordinate to the 2D point wrapper it extends. A
 * new point is either built from three values or copied from an existing wrapper, and in both
 * cases this wrapper owns the native memory. Every native call is followed by a
 * SWIGPendingException check, so a native error is rethrown here. Dispose, also reached from the
 * finalizer, deletes the native point at most once and then runs the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
  using System;
  using System.Runtime.InteropServices;
  
#pragma warning disable 1591

public class Cartesian3DPointProxy : Cartesian2DPointProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while this class keeps the original pointer for its own
  /// Z calls.
  /// </summary>
  public Cartesian3DPointProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.Cartesian3DPointProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Cartesian3DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cartesian3DPointProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared before the delete, so it is already false when
        // base.Dispose runs at the end.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_Cartesian3DPointProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal;
    // Equality is by native address. Two wrappers around one point are equal, and so are any two
    // disposed wrappers, because both handles are zero.
    if (obj is Cartesian3DPointProxy)
      equal = (((Cartesian3DPointProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    else
      equal = false;
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public Cartesian3DPointProxy(double x, double y, double z) : this(BrimetoSsiCommonPINVOKE.new_Cartesian3DPointProxy__SWIG_0(x, y, z), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public Cartesian3DPointProxy(Cartesian3DPointProxy coordinates) : this(BrimetoSsiCommonPINVOKE.new_Cartesian3DPointProxy__SWIG_1(Cartesian3DPointProxy.getCPtr(coordinates)), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getZ() {
    double ret = BrimetoSsiCommonPINVOKE.Cartesian3DPointProxy_getZ(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setZ(double z) {
    BrimetoSsiCommonPINVOKE.Cartesian3DPointProxy_setZ(swigCPtr, z);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

#pragma warning restore 1591

}
