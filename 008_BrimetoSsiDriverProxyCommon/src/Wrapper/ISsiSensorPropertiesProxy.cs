/*
 * Wraps a native sensor-properties interface and looks up single properties by type. It follows
 * the same ownership, pointer-conversion and pending-exception pattern as the other interface
 * wrappers, and getSsiSensorProperties obtains this wrapper from a generic interface wrapper.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

  using System;
  using System.Runtime.InteropServices;

public class ISsiSensorPropertiesProxy : ISsiInterfaceProxy {
  private HandleRef swigCPtr;

  public ISsiSensorPropertiesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiSensorPropertiesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISsiSensorPropertiesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISsiSensorPropertiesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_ISsiSensorPropertiesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The derived pointer is deleted first, and the base then only clears its own pointer
      // because swigCMemOwn is already false.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is ISsiSensorPropertiesProxy) {
      equals = (((ISsiSensorPropertiesProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equals;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual ISensorPropertyProxy getProperty(SensorPropertyTypeProxy sensorPropertyType) {
    // The enum is sent as its int value. A zero pointer becomes null, and any other pointer
    // becomes a wrapper with ownership false, so disposing it leaves the native property alive.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSensorPropertiesProxy_getProperty(swigCPtr, (int)sensorPropertyType);
    ISensorPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorPropertyProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISsiSensorPropertiesProxy getSsiSensorProperties(ISsiInterfaceProxy iObj) {
    // A null iObj is sent as a zero handle, and a zero result yields null rather than a wrapper.
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiSensorPropertiesProxy_getSsiSensorProperties(ISsiInterfaceProxy.getCPtr(iObj));
    ISsiSensorPropertiesProxy ret = (cPtr == IntPtr.Zero) ? null : new ISsiSensorPropertiesProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
