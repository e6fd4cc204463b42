/*
 * Adds RGB colour to the point-and-luminance wrapper, which gives a three-level chain of wrappers
 * over one native object. Each level holds its own handle, and the most derived pointer is upcast
 * before it reaches the parent constructor. swigCMemOwn is a single inherited field, so the delete
 * at this level clears it, and the parent Dispose calls that follow only reset their handles.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using System;
using System.Runtime.InteropServices;

public class Cartesian3DPointLuminanceRgbProxy : Cartesian3DPointAndLuminanceProxy {
  private HandleRef swigCPtr;

  internal Cartesian3DPointLuminanceRgbProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Scanning.NativeMethods.CSharp_Cartesian3DPointLuminanceRgbProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPtr(Cartesian3DPointLuminanceRgbProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cartesian3DPointLuminanceRgbProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Scanning.NativeMethods.CSharp_delete_Cartesian3DPointLuminanceRgbProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
	if(obj is Cartesian3DPointLuminanceRgbProxy)
	{
		equal = (swigCPtr.Handle.ToInt64() == ((Cartesian3DPointLuminanceRgbProxy)obj).swigCPtr.Handle.ToInt64());
	}
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Takes the colour as three separate bytes; the new native object is owned by this wrapper, and
  /// any error the native constructor flags is rethrown here.
  /// </summary>
  public Cartesian3DPointLuminanceRgbProxy(double x, double y, double z, byte luminance, byte red, byte green, byte blue) : this(global::App.Scanning.NativeMethods.CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_0(x, y, z, luminance, red, green, blue), true) {
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
  }

  /// <summary>
  /// Takes the colour from an existing colour-model wrapper, whose native handle is passed through
  /// IRGBColorModelProxy.getCPtr; that wrapper is not stored, so this object holds no managed
  /// reference to it.
  /// </summary>
  public Cartesian3DPointLuminanceRgbProxy(double x, double y, double z, byte luminance, global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IRGBColorModelProxy rgbColorModel) : this(global::App.Scanning.NativeMethods.CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_1(x, y, z, luminance, global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IRGBColorModelProxy.getCPtr(rgbColorModel)), true) {
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
  }

}

}
