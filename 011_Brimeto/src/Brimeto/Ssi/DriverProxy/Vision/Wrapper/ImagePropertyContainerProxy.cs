/*
 * Manages a native container of imaging properties keyed by ImagingPropertyTypeProxy values:
 * callers can list the supported types, test for one, fetch it or add one. Each call forwards the
 * stored handle to NativeMethods and then rethrows any exception left pending in ExceptionGuard.
 * The wrappers this class hands out differ in ownership, which decides who frees the native
 * memory.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {

using System;
using System.Runtime.InteropServices;
using CaptureParameters;

public class ImagePropertyContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ImagePropertyContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImagePropertyContainerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImagePropertyContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeMethods.delete_ImagePropertyContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ImagePropertyContainerProxy) {
      ImagePropertyContainerProxy p = (ImagePropertyContainerProxy)obj;
      equal = (p.swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Creates a new native container and takes ownership, so Dispose or the finalizer deletes it; a
  /// pending creation exception is thrown only after the chained constructor has already stored the
  /// handle.
  /// </summary>
  public ImagePropertyContainerProxy() : this(NativeMethods.new_ImagePropertyContainerProxy(), true) {
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

  public ImagingPropertyTypeVector listSupportedPropertyTypes() {
    // The vector is returned owning its native memory, so disposing it is the caller's job.
    ImagingPropertyTypeVector ret = new ImagingPropertyTypeVector(NativeMethods.ImagePropertyContainerProxy_listSupportedPropertyTypes(swigCPtr), true);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public bool hasProperty(ImagingPropertyTypeProxy type) {
    bool ret = NativeMethods.ImagePropertyContainerProxy_hasProperty(swigCPtr, (int)type);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public IImagingPropertyProxy getProperty(ImagingPropertyTypeProxy type) {
    IntPtr cPtr = NativeMethods.ImagePropertyContainerProxy_getProperty(swigCPtr, (int)type);
    // A zero pointer becomes null; any other result is wrapped without ownership, so disposing it
    // leaves the native property in place.
    IImagingPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagingPropertyProxy(cPtr, false);
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
    return ret;
  }

  public void addProperty(IImagingPropertyProxy imageProperty) {
    // A null argument reaches native code as a zero handle through getCPtr.
    NativeMethods.ImagePropertyContainerProxy_addProperty(swigCPtr, IImagingPropertyProxy.getCPtr(imageProperty));
    if (NativeMethods.ExceptionGuard.Pending) throw NativeMethods.ExceptionGuard.TakePendingException();
  }

}

}
