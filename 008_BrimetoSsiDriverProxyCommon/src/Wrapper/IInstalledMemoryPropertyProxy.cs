/*
 * Wraps a native installed-memory sensor property whose value is read as a long through the
 * getValue inherited from ILongSensorProperty. This class adds only lifetime and identity
 * handling: it keeps its own pointer, and Dispose releases it before base.Dispose releases the
 * upcast one.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IInstalledMemoryPropertyProxy : ILongSensorProperty {
  private HandleRef swigCPtr;
  public IInstalledMemoryPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IInstalledMemoryPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstalledMemoryPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IInstalledMemoryPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      // The ownership passed to the constructor decides whether native deletion runs; a non-owning
      // proxy only forgets its handle.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IInstalledMemoryPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstalledMemoryPropertyProxy) {
      HandleRef otherInst = ((IInstalledMemoryPropertyProxy)obj).swigCPtr;
      if ((swigCPtr.Handle == IntPtr.Zero) || (otherInst.Handle == IntPtr.Zero)) {
        equal = swigCPtr.Handle.Equals(otherInst.Handle);
      } else {
        equal = (swigCPtr.Handle.ToInt64() == otherInst.Handle.ToInt64());
      }
    };
    return ((this == null) && (obj == null)) || equal;
  }

  public override int GetHashCode() {
    // For a handle 0x100000020 the cast keeps 0x20, so hash codes can collide while Equals still
    // compares full addresses.
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
