/*
 * Base wrapper for native frame objects. It holds the native pointer and an ownership flag that
 * subclasses also change, and it forwards frame queries to native code. It also offers static
 * conversions from a general frame to each specific frame kind. After every native call it checks
 * for a pending native error and rethrows it. Wrappers made by clone own their native object, and
 * those returned by the conversions do not.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IFrameProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// The flag is protected so a subclass Dispose can clear it before calling this Dispose, which
  /// then skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native object at cPtr, and when it is false, the
  /// object is left to whoever owns it.
  /// </summary>
  public IFrameProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(IFrameProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so a wrapper that is never disposed still frees a native
  /// object it owns.
  /// </summary>
  ~IFrameProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops concurrent Dispose calls and the finalizer from interleaving between the
    // handle and flag checks and the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IFrameProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {  
    bool equal = false;
    if (obj is IFrameProxy) {
      IntPtr pa = (obj as IFrameProxy).swigCPtr.Handle;
      if (pa.ToInt64() == swigCPtr.Handle.ToInt64()) {
        equal = true;
      }
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Unlike Equals, which compares only addresses, this asks native code to compare the two frames,
  /// and a null frame is sent as a zero pointer.
  /// </summary>
  public virtual bool equals(IFrameProxy frame) {
    bool ret = BrimetoSsiCommonPINVOKE.IFrameProxy_equals(swigCPtr, IFrameProxy.getCPtr(frame));
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual FrameTypeProxy getFrameType() {
    // The native integer is cast straight to FrameTypeProxy, so a value with no named member still
    // comes back unchanged.
    FrameTypeProxy ret = (FrameTypeProxy)BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getNumberOfVertices() {
    int ret = BrimetoSsiCommonPINVOKE.IFrameProxy_getNumberOfVertices(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IFrameProxy clone() {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_clone(swigCPtr);
    // The copy is always wrapped as a plain IFrameProxy that owns its native object, even when the
    // source is a dome or polygonal frame.
    IFrameProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameProxy(cPtr, true);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameBoundsProxy getFrameBounds(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameBounds(IFrameProxy.getCPtr(iObj));
    // The wrapper is created without ownership, so disposing it leaves the native object alone,
    // and a zero pointer from native code gives null.
    IFrameBoundsProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameBoundsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameVerticalLimitsProxy getFrameVerticalLimits(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameVerticalLimits(IFrameProxy.getCPtr(iObj));
    IFrameVerticalLimitsProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameVerticalLimitsProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameRectangularProxy getFrameRectangular(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameRectangular(IFrameProxy.getCPtr(iObj));
    IFrameRectangularProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRectangularProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFramePolygonalProxy getFramePolygonal(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFramePolygonal(IFrameProxy.getCPtr(iObj));
    IFramePolygonalProxy ret = (cPtr == IntPtr.Zero) ? null : new IFramePolygonalProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameRingProxy getFrameRing(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameRing(IFrameProxy.getCPtr(iObj));
    IFrameRingProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameRingProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameFullProxy getFrameFull(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameFull(IFrameProxy.getCPtr(iObj));
    IFrameFullProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameFullProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameDomeProxy getFrameDome(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameDome(IFrameProxy.getCPtr(iObj));
    // Like the other conversions, this returns a non-owning wrapper, or null when native code
    // returns a zero pointer.
    IFrameDomeProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameDomeProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFrameAreaProxy getFrameArea(IFrameProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IFrameProxy_getFrameArea(IFrameProxy.getCPtr(iObj));
    IFrameAreaProxy ret = (cPtr == IntPtr.Zero) ? null : new IFrameAreaProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
