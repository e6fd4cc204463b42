/*
 * Wraps a native sensor serial-number property as a managed IStringSensorProperty and adds no
 * methods of its own. It keeps the raw native pointer while the base receives the upcast one.
 * Dispose deletes the native object only when this wrapper owns it, clears the handle, then calls
 * the base Dispose. Equals and GetHashCode compare native addresses.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
{
	public class ISensorSerialNumberPropertyProxy : IStringSensorProperty
	{
		private HandleRef swigCPtr;

		public ISensorSerialNumberPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorSerialNumberPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn)
		{
			this.swigCPtr = new HandleRef(this, cPtr);
		}
    public static HandleRef getCPtr(ISensorSerialNumberPropertyProxy obj)
	{
		if (!(obj != null))
		{
			return new HandleRef(null, IntPtr.Zero);
		}
		return obj.swigCPtr;
	}

		~ISensorSerialNumberPropertyProxy()
		{
			Dispose();
		}

		public override void Dispose()
		{
			lock(this)
			{
				// The zero check together with clearing the ownership flag means a repeated
				// Dispose never deletes the native object twice.
				if(swigCPtr.Handle != IntPtr.Zero) {
					if(swigCMemOwn) {
						swigCMemOwn = false;
						BrimetoSsiCommonPINVOKE.delete_ISensorSerialNumberPropertyProxy(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			ISensorSerialNumberPropertyProxy iSensorSerialNumberPropertyProxy = obj as ISensorSerialNumberPropertyProxy;
			// Wrappers are equal only when both hold the same native address.
			return iSensorSerialNumberPropertyProxy != null && iSensorSerialNumberPropertyProxy.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
		}

		public override int GetHashCode()
		{
			return (int)swigCPtr.Handle.ToInt64();
		}
	}
}
