/*
 * Wraps a native polygonal frame whose vertices pass to and from native code as HaVaAnglesVector
 * wrappers. Construction, disposal and equality work as in the other frame wrappers.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IFramePolygonalProxy : IFrameProxy {
  private HandleRef swigCPtr;

  public IFramePolygonalProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IFramePolygonalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFramePolygonalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFramePolygonalProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFramePolygonalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {  
    bool equal = false;
    if (obj is IFramePolygonalProxy) {
      IntPtr pa = (obj as IFramePolygonalProxy).swigCPtr.Handle;
      if (pa.ToInt64() == swigCPtr.Handle.ToInt64()) {
        equal = true;
      }
    }
    return equal;
  }

  public override int GetHashCode() {
    // Casting the 64-bit address to int can give different frames the same hash code, which is
    // allowed, and equal pointers always give equal hashes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual HaVaAnglesVector getVertexList() {
    // The vector wrapper is created with ownership, so disposing it, or letting it be finalized,
    // deletes the native vector it points to.
    HaVaAnglesVector ret = new HaVaAnglesVector(BrimetoSsiCommonPINVOKE.IFramePolygonalProxy_getVertexList(swigCPtr), true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setVertexList(HaVaAnglesVector vertexList) {
    // A null vector is passed as a zero pointer, and native code decides what that means.
    BrimetoSsiCommonPINVOKE.IFramePolygonalProxy_setVertexList(swigCPtr, HaVaAnglesVector.getCPtr(vertexList));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
