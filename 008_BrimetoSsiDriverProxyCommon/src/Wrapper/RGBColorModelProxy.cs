/*
 * Wraps a native RGB color with one byte each for red, green and blue, so every channel lies
 * between 0 and 255. A wrapper either adopts a native pointer passed in or, through the three-byte
 * constructor, creates and owns a new native color. Each accessor passes the stored handle to a
 * native call and then rethrows any exception left pending there. A failed native call therefore
 * surfaces as a C# exception.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class RGBColorModelProxy : IRGBColorModelProxy {
  private HandleRef swigCPtr;

  public RGBColorModelProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.RGBColorModelProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RGBColorModelProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RGBColorModelProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_RGBColorModelProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Two wrappers are equal only when they hold the same native address, not when their channel
  /// values match. An object that is not an RGBColorModelProxy is never equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is RGBColorModelProxy) {
      RGBColorModelProxy dirObj = (RGBColorModelProxy)obj;
      equal = (swigCPtr.Handle.ToInt64() == dirObj.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The native color is created before the pending-exception check, so a failure during creation
  /// surfaces as an exception from this constructor.
  /// </summary>
  public RGBColorModelProxy(byte red, byte green, byte blue) : this(BrimetoSsiCommonPINVOKE.new_RGBColorModelProxy(red, green, blue), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public override byte getRed() {
    byte ret = BrimetoSsiCommonPINVOKE.RGBColorModelProxy_getRed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The change goes straight to the native color, so every wrapper holding the same pointer sees
  /// the new red value.
  /// </summary>
  public override void setRed(byte red) {
    BrimetoSsiCommonPINVOKE.RGBColorModelProxy_setRed(swigCPtr, red);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public override byte getGreen() {
    byte ret = BrimetoSsiCommonPINVOKE.RGBColorModelProxy_getGreen(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setGreen(byte green) {
    BrimetoSsiCommonPINVOKE.RGBColorModelProxy_setGreen(swigCPtr, green);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public override byte getBlue() {
    byte ret = BrimetoSsiCommonPINVOKE.RGBColorModelProxy_getBlue(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setBlue(byte blue) {
    BrimetoSsiCommonPINVOKE.RGBColorModelProxy_setBlue(swigCPtr, blue);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
