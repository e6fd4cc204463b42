/*
 * Wraps a native calibration-parameter object behind a pointer handle and forwards calls through
 * the P/Invoke class. After each call it rethrows any exception the native side left pending.
 * Disposal frees the native memory only when this wrapper owns it, and equality and hashing
 * compare pointer values.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
{
	public class ICalibrationParameterProxy : IDisposable
	{
		private HandleRef swigCPtr;
		/// <summary>
		/// True when this wrapper must delete the native object on disposal.
		/// </summary>
		protected bool swigCMemOwn;

		public ICalibrationParameterProxy(IntPtr cPtr, bool cMemoryOwn)
		{
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		public static HandleRef getCPtr(ICalibrationParameterProxy obj)
		{
			// A null wrapper maps to a zero handle, so native calls receive a null pointer.
			return ((!object.ReferenceEquals(obj, null)) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero));
		}

		~ICalibrationParameterProxy()
		{
			this.Dispose();
		}

		public virtual void Dispose()
		{
			ICalibrationParameterProxy obj = this;
			bool lockTaken = false;
			try
			{
				ICalibrationParameterProxy obj2 = obj;
				Monitor.Enter(obj2, ref lockTaken);
				if (swigCPtr.Handle != IntPtr.Zero)
				{
					if (swigCMemOwn)
					{
						// Clearing ownership first, and zeroing the handle below, keeps a repeated
						// Dispose from deleting the native object twice.
						swigCMemOwn = false;
						BrimetoSsiCommonPINVOKE.delete_ICalibrationParameterProxy(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(obj);
				}
			}
		}

		public override bool Equals(object obj)
		{
			if (!(obj is ICalibrationParameterProxy))
			{
				return false;
			}
			IntPtr obj2 = ((ICalibrationParameterProxy)obj).swigCPtr.Handle;
			// Two distinct wrappers over the same native address count as equal.
			return obj2.ToInt64() == swigCPtr.Handle.ToInt64();
		}

		public override int GetHashCode()
		{
			// Truncating to int keeps the low 32 bits, so equal pointers still give equal hashes.
			return (int)swigCPtr.Handle.ToInt64();
		}

		public virtual CalibrationParameterTypeProxy getCalibrationParameterType()
		{
			int num = BrimetoSsiCommonPINVOKE.ICalibrationParameterProxy_getCalibrationParameterType(swigCPtr);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			// The native int is cast straight to the enum with no range check.
			return (CalibrationParameterTypeProxy)num;
		}

		public static ICalibrationParameterIgnoreWarningProxy getCalibrationParameterIgnoreWarning(ICalibrationParameterProxy iObj)
		{
			IntPtr intPtr = BrimetoSsiCommonPINVOKE.ICalibrationParameterProxy_getCalibrationParameterIgnoreWarning(ICalibrationParameterProxy.getCPtr(iObj));
			ICalibrationParameterIgnoreWarningProxy obj = null;
			// The new wrapper is built with ownership false, so disposing it never deletes the
			// native object; a zero pointer yields null.
			obj = ((!(intPtr == IntPtr.Zero)) ? new ICalibrationParameterIgnoreWarningProxy(intPtr, false) : null);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return obj;
		}
	}
}
