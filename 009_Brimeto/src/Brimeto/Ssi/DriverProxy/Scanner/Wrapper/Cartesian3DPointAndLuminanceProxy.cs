/*
 * Wraps a native point-with-luminance object as a subclass of the Cartesian point wrapper. The
 * native pointer passes through the upcast call before it reaches the base constructor, and this
 * class keeps the original pointer in its own handle. Disposal frees the native object at most
 * once and then runs the base-class disposal.
 */
namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper {

using System;
using System.Runtime.InteropServices;

public class Cartesian3DPointAndLuminanceProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.Cartesian3DPointProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, while this level keeps the
  /// unconverted pointer for its own native calls.
  /// </summary>
  internal Cartesian3DPointAndLuminanceProxy(IntPtr cPtr, bool cMemoryOwn) : base(global::App.Scanning.NativeMethods.CSharp_Cartesian3DPointAndLuminanceProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// call failing on a null reference.
  /// </summary>
  internal static HandleRef GetCPtr(Cartesian3DPointAndLuminanceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Cartesian3DPointAndLuminanceProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing swigCMemOwn before the delete means any later Dispose, including the base one
      // called below, sees no ownership and skips a second delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::App.Scanning.NativeMethods.CSharp_delete_Cartesian3DPointAndLuminanceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
	if(obj is Cartesian3DPointAndLuminanceProxy)
	{
		// Equality is by native address, so two wrappers around one object are equal, while an
		// object that is only a base-type instance never is.
		equal = (swigCPtr.Handle.ToInt64() == ((Cartesian3DPointAndLuminanceProxy)obj).swigCPtr.Handle.ToInt64());
	}
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is cut to its low 32 bits, so 0x100000010 hashes to 16; wrappers that are
    // equal share an address and therefore a hash code.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public Cartesian3DPointAndLuminanceProxy(double x, double y, double z, byte luminance) : this(global::App.Scanning.NativeMethods.CSharp_new_Cartesian3DPointAndLuminanceProxy(x, y, z, luminance), true) {
    if (global::App.Scanning.NativeMethods.PendingException.Pending) throw global::App.Scanning.NativeMethods.PendingException.TakePendingException();
  }

}

}
