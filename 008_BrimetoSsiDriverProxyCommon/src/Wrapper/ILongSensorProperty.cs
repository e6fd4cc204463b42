/*
 * Wraps a native sensor property holding a long value, read through getValue, and serves as the
 * base of IInstalledMemoryPropertyProxy. It sits on ISensorPropertyProxy, which is built from the
 * upcast pointer, while this class keeps its own pointer for getValue.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILongSensorProperty : ISensorPropertyProxy {
  private HandleRef swigCPtr;
  public ILongSensorProperty(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ILongSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILongSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongSensorProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ILongSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // This runs after this layer's handle is cleared, so the ISensorPropertyProxy layer releases
      // its view last.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILongSensorProperty) {
      HandleRef otherInst = ((ILongSensorProperty)obj).swigCPtr;
      if ((swigCPtr.Handle == IntPtr.Zero) || (otherInst.Handle == IntPtr.Zero)) {
        equal = swigCPtr.Handle.Equals(otherInst.Handle);
      } else {
        equal = (swigCPtr.Handle.ToInt64() == otherInst.Handle.ToInt64());
      }
    };
    return ((this == null) && (obj == null)) || equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual long getValue() {
    // Each call reads the current native value, since nothing is cached on the managed side. A
    // recorded native error is rethrown instead of returning ret.
    long ret = BrimetoSsiCommonPINVOKE.ILongSensorProperty_getValue(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
