/*
 * Wraps a native authentication interface that sets and reads a PIN and reads a PUK, each call
 * rethrowing any pending native exception. The static getAuthentication asks native code for the
 * authentication facet of a generic interface wrapper. It returns a non-owning wrapper, or null
 * when there is none. Lifetime, equality and hashing follow the native pointer: Dispose deletes
 * only when owned.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
{
	public class ISsiAuthenticationProxy : ISsiInterfaceProxy
	{
		private HandleRef swigCPtr;

		public ISsiAuthenticationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_SWIGUpcast(cPtr), cMemoryOwn)
		{
			this.swigCPtr = new HandleRef(this, cPtr);
		}
    public static HandleRef getCPtr(ISsiAuthenticationProxy obj)
	{
		if (!(obj != null))
		{
			return new HandleRef(null, IntPtr.Zero);
		}
		return obj.swigCPtr;
	}

		~ISsiAuthenticationProxy()
		{
			Dispose();
		}

		public override void Dispose()
		{
			lock(this)
			{
				if(swigCPtr.Handle != IntPtr.Zero) {
					// The ownership flag is cleared before the delete, so finalization after an
					// explicit Dispose cannot free the native object again.
					if(swigCMemOwn) {
						swigCMemOwn = false;
						BrimetoSsiCommonPINVOKE.delete_ISsiAuthenticationProxy(swigCPtr);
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
			ISsiAuthenticationProxy iSsiAuthenticationProxy = obj as ISsiAuthenticationProxy;
			return iSsiAuthenticationProxy != null && iSsiAuthenticationProxy.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
		}

		public override int GetHashCode()
		{
			return (int)swigCPtr.Handle.ToInt64();
		}

		public virtual void setAuthenticationPin(string pin)
		{
			// The managed string is marshalled by the interop call. Any native-side error shows up
			// only through the pending-exception check below.
			BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_setAuthenticationPin(swigCPtr, pin);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public virtual string getAuthenticationPin()
		{
			string result = BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_getAuthenticationPin(swigCPtr);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual string getAuthenticationPuk()
		{
			string result = BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_getAuthenticationPuk(swigCPtr);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public static ISsiAuthenticationProxy getAuthentication(ISsiInterfaceProxy iObj)
		{
			// A null iObj becomes a zero handle before the native lookup.
			IntPtr cPtr = BrimetoSsiCommonPINVOKE.ISsiAuthenticationProxy_getAuthentication(ISsiInterfaceProxy.getCPtr(iObj));
			// A zero pointer from native code yields null instead of a wrapper. A non-zero pointer
			// is wrapped without ownership, so disposing the result never deletes the native
			// interface.
			ISsiAuthenticationProxy result = (!(cPtr == IntPtr.Zero)) ? new ISsiAuthenticationProxy(cPtr, false) : null;
			// This check runs after the wrapper is built, so a pending error discards the result.
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}
	}
}
