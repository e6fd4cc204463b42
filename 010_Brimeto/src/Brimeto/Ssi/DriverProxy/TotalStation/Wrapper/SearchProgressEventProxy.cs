/*
 * Wraps a native search progress event that carries a byte percentage, creating it through
 * NativeBridge and reading the value back with getSearchProgress. Native errors are rethrown after
 * each call. Identity is the native pointer, so two wrappers over one native event are equal.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
using System;
using System.Runtime.InteropServices;
using App.Calibration;

public class SearchProgressEventProxy : IDisposable
	{
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;
	
	  internal SearchProgressEventProxy(IntPtr cPtr, bool cMemOwn) {
	    swigCMemOwn = cMemOwn;
	    swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef GetHandleRef(SearchProgressEventProxy obj) {
	    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~SearchProgressEventProxy() {
	    Dispose();
	  }

	  public virtual void Dispose() {
	    lock(this) {
	      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
	        swigCMemOwn = false;
	        NativeBridge.delete_SearchProgressEventProxy(swigCPtr);
	      }
	      swigCPtr = new HandleRef(null, IntPtr.Zero);
	      GC.SuppressFinalize(this);
	    }
	  }

	  /// <summary>
	  /// Compares native addresses only. After Dispose both handles are zero, so two disposed
	  /// wrappers compare equal.
	  /// </summary>
	  public override bool Equals(object obj) {
	    IntPtr otherObj;
	    if (obj == null)
	      return false;
	    SearchProgressEventProxy other = obj as SearchProgressEventProxy;
	    if (other == null)
	      return false;
	    otherObj = other.swigCPtr.Handle;
	    return (this.swigCPtr.Handle.ToInt64() == otherObj.ToInt64());
	  }

	  /// <summary>
	  /// Takes the low 32 bits of the native address, matching Equals.
	  /// </summary>
	  public override int GetHashCode() {
	    return (int)this.swigCPtr.Handle.ToInt64();
	  }

	  /// <summary>
	  /// The new event is owned by this wrapper and deleted on Dispose.
	  /// </summary>
	  public SearchProgressEventProxy(byte percentage) : this(NativeBridge.new_SearchProgressEventProxy(percentage), true) {
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	  }

	  public byte getSearchProgress() {
	    byte ret = NativeBridge.SearchProgressEventProxy_getSearchProgress(swigCPtr);
	if (NativeBridge.ExceptionDispatcher.IsFaulted) throw NativeBridge.ExceptionDispatcher.TakePendingException();
	    return ret;
	  }

	}
}
