/*
 * Wraps a native panoramic capture parameter as a specialization of the capture-parameter wrapper.
 * The constructor gives the base an upcast pointer and keeps this type's own pointer for its own
 * native calls. Dispose deletes this type's native object if owned and then lets the base dispose;
 * equality and hashing follow this type's pointer.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class IPanoramicCaptureParameterProxy : ICaptureParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, along with the same ownership flag.
  /// </summary>
  internal IPanoramicCaptureParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(NativeMethods.IPanoramicCaptureParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetHandleRef(IPanoramicCaptureParameterProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPanoramicCaptureParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited from the base, so clearing it here means base.Dispose sees the
        // flag already false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_IPanoramicCaptureParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after this type's pointer is cleared, still inside the lock.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    IPanoramicCaptureParameterProxy otherObj = obj as IPanoramicCaptureParameterProxy;

    if (otherObj == null) {
      return false;
    }

    bool areEqual = false;
    IntPtr thisPtr = swigCPtr.Handle;

    // Compares this type's pointer, not the upcast pointer held by the base.
    areEqual = (thisPtr.ToInt64() == ((IPanoramicCaptureParameterProxy)obj).swigCPtr.Handle.ToInt64());
    
    return areEqual;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

}
