/*
 * Extends the 2D point wrapper to a native 3D point and adds Cartesian and spherical views. Each
 * instance keeps two handles: its own to the 3D object, and one in the base to the same object
 * after the native upcast. That lets the inherited 2D getters receive the pointer type they
 * expect. Ownership is shared through the inherited flag, so only one of the two levels ever
 * deletes.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class I3DPointProxy : I2DPointProxy {
  private HandleRef swigCPtr;

  public I3DPointProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.I3DPointProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(I3DPointProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~I3DPointProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing the inherited flag before base.Dispose runs stops the base from deleting the same
      // native object a second time. The base then only zeroes its own handle.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_I3DPointProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Only another 3D wrapper can be equal, and the comparison uses the 3D pointer. The base
    // Equals would also accept any 2D wrapper.
    if (obj == null || !(obj is I3DPointProxy))
      return false;
    return this.swigCPtr.Handle == ((I3DPointProxy)obj).swigCPtr.Handle;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public static Cartesian3DPointProxy getCartesian3DPoint(I3DPointProxy i3dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I3DPointProxy_getCartesian3DPoint(I3DPointProxy.getCPtr(i3dPoint));
    // As with the 2D getters, the returned wrapper does not own its native object, and a zero
    // pointer gives null.
    Cartesian3DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Cartesian3DPointProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Spherical3DPointProxy getSpherical3DPoint(I3DPointProxy i3dPoint) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.I3DPointProxy_getSpherical3DPoint(I3DPointProxy.getCPtr(i3dPoint));
    Spherical3DPointProxy ret = (cPtr == IntPtr.Zero) ? null : new Spherical3DPointProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public I3DPointProxy() : this(BrimetoSsiCommonPINVOKE.new_I3DPointProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
