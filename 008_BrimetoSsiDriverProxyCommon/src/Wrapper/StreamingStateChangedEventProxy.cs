/*
 * Wraps a native event object that carries a single streaming state. The constructor passes the
 * state to native code as an int and takes ownership of the object it creates; getStreamingState
 * casts the native int back. Equality and hashing follow the native address rather than the
 * carried state.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class StreamingStateChangedEventProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StreamingStateChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StreamingStateChangedEventProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StreamingStateChangedEventProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete and the handle zeroed afterwards, so repeated
      // Dispose calls free the object once.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoSsiCommonPINVOKE.delete_StreamingStateChangedEventProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    StreamingStateChangedEventProxy other = obj as StreamingStateChangedEventProxy;
    // Two wrappers are equal only when they hold the same native address, even if both report the
    // same state.
    return (other != null) && (swigCPtr.Handle.ToInt64() == other.swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int, so distinct objects can share a hash code.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public StreamingStateChangedEventProxy(StreamingStateProxy streamingState) : this(BrimetoSsiCommonPINVOKE.new_StreamingStateChangedEventProxy((int)streamingState), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public StreamingStateProxy getStreamingState() {
    int ret = BrimetoSsiCommonPINVOKE.StreamingStateChangedEventProxy_getStreamingState(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return (StreamingStateProxy)ret;
  }

}

}
