/*
 * Wraps a native full frame and adds only its own pointer, disposal and pointer-based equality to
 * the common frame wrapper.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IFrameFullProxy : IFrameProxy {
  private HandleRef swigCPtr;

  public IFrameFullProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFrameFullProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFrameFullProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFrameFullProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameFullProxy(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the native object, so a
        // repeated Dispose or the finalizer skips the delete path.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two wrappers are equal only when they hold the same native address, whatever the frames
  /// contain.
  /// </summary>
  public override bool Equals(object obj) {  
    bool equal = false;
    if (obj is IFrameFullProxy) {
      IntPtr pa = (obj as IFrameFullProxy).swigCPtr.Handle;
      if (pa.ToInt64() == swigCPtr.Handle.ToInt64()) {
        equal = true;
      }
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

}

}
