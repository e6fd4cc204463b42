/*
 * Wraps a native next-service-date info object as a subtype of ILongLongServiceInfo. It keeps its
 * own pointer, while the base class holds the upcast pointer to the same object.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using App.Calibration;
	
	public class INextServiceDateInfoProxy : ILongLongServiceInfo {
	  private HandleRef swigCPtr;
	
	  /// <summary>
	  /// The base class receives the pointer after the native upcast, while swigCPtr keeps the
	  /// pointer as passed in.
	  /// </summary>
	  internal INextServiceDateInfoProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeBridge.INextServiceDateInfoProxy_SWIGSmartPtrUpcast(cPtr), cMemoryOwn) {
	    swigCPtr = new HandleRef(this, cPtr);
	  }
	
	  internal static HandleRef GetCPtr(INextServiceDateInfoProxy obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }
	
	  ~INextServiceDateInfoProxy() {
	    Dispose();
	  }
	
	  public override void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero) {
	        // swigCMemOwn is the inherited flag, so clearing it here means base.Dispose below only
	        // resets its own pointer instead of deleting the object again.
	        if(swigCMemOwn) {
	          swigCMemOwn = false;
	          NativeBridge.delete_INextServiceDateInfoProxy(swigCPtr);
	        }
	        swigCPtr = new HandleRef(null, IntPtr.Zero);
	      }
	      GC.SuppressFinalize(this);
	      base.Dispose();
	    }
	  }
	
	  public override bool Equals(Object obj) {
	      INextServiceDateInfoProxy other = obj as INextServiceDateInfoProxy;
	      if (other == null) return false;
	      // Equality compares this class's own pointer, not the upcast one held by the base.
	      return other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
	  }
	
	  public override int GetHashCode () {
		return (int)swigCPtr.Handle.ToInt64();
	  }
	
	
	}
}
