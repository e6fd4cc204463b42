/*
 * Wraps a native measurement-parameter object behind a pointer handle and deletes it on dispose
 * only when this wrapper owns it. Each accessor calls into NativeBridge and then rethrows any
 * exception the native side left pending in ExceptionDispatcher. The static accessors return
 * non-owning wrappers for the distance-precision and mode views of a given parameter, or null when
 * the native call yields a null pointer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;
	
	public class IMeasurementParameterProxy : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	  
	  internal IMeasurementParameterProxy(IntPtr cPtr, bool cMemoryOwn) {
	    swigCMemOwn = cMemoryOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }
	  
	  internal static HandleRef GetCPtr(IMeasurementParameterProxy obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	  
	  ~IMeasurementParameterProxy() {
	    Dispose();
	  }
	  
	  public virtual void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        if(swigCMemOwn) {
	          // Clearing the flag before the native delete means a later Dispose, such as the one
	          // from the finalizer, cannot delete the same object twice.
	          swigCMemOwn = false;
	          NativeBridge.delete_IMeasurementParameterProxy(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	    }
	  }
	  
	  public override bool Equals(Object obj) {
	      IMeasurementParameterProxy other = obj as IMeasurementParameterProxy;
	      if (other == null) return false;
	      // Identity is the native address, so two separate wrappers around the same native object
	      // compare equal.
	      return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
	  }
	  
	  public override int GetHashCode () {
		// The cast keeps only the low 32 bits of a 64-bit handle, so 0x1_0000_0010 and 0x10 share
		// a hash code; Equals still tells them apart.
		return (int)swigCPtr.Handle.ToInt64();
	  }
	
	
	  public virtual MeasurementParameterTypeProxy getMeasurementParameterType() {
	    int ret = NativeBridge.IMeasurementParameterProxy_getMeasurementParameterType(swigCPtr);
	    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return (MeasurementParameterTypeProxy)ret;
	  }
	
	  public static IMeasurementParameterDistancePrecisionProxy getMeasurementParameterDistancePrecision(IMeasurementParameterProxy iObj) {
	    IntPtr cPtr = NativeBridge.IMeasurementParameterProxy_getMeasurementParameterDistancePrecision(IMeasurementParameterProxy.GetCPtr(iObj));
	    // Passing false for ownership leaves the native object's lifetime with the native side;
	    // disposing this wrapper only clears its pointer.
	    IMeasurementParameterDistancePrecisionProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterDistancePrecisionProxy(cPtr, false);
	    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }
	
	  public static IMeasurementParameterModeProxy getMeasurementParameterMode(IMeasurementParameterProxy iObj) {
	    IntPtr cPtr = NativeBridge.IMeasurementParameterProxy_getMeasurementParameterMode(IMeasurementParameterProxy.GetCPtr(iObj));
	    IMeasurementParameterModeProxy ret = (cPtr == IntPtr.Zero) ? null : new IMeasurementParameterModeProxy(cPtr, false);
	    if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }
	
	}
}
