/*
 * Wraps a native sensor object in a managed class and forwards each method to a
 * BrimetoSsiCommonPINVOKE entry point, passing the stored handle. After every native call it
 * rethrows any exception the native side left pending. The constructor gives the base class an
 * upcast pointer but keeps the raw pointer for its own calls. Dispose deletes the native object
 * only when this wrapper owns it, then chains to the base Dispose. Equality compares native
 * addresses. Ownership of returned objects varies: connection settings are wrapped without
 * ownership, while vectors and created parameters are owned by the returned wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper
{
	public class ISensorProxy : ISsiInterfaceProviderProxy
	{
		/// <summary>
		/// Holds the pointer exactly as passed to the constructor, not the upcast one handed to the
		/// base. HandleRef keeps this wrapper reachable while a native call that uses it is
		/// running.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// When cMemoryOwn is true, disposing or finalizing this wrapper deletes the native sensor.
		/// When it is false, the native object is left alone.
		/// </summary>
		public ISensorProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.ISensorProxy_SWIGUpcast(cPtr), cMemoryOwn)
		{
			this.swigCPtr = new HandleRef(this, cPtr);
		}
    public static HandleRef getCPtr(ISensorProxy obj)
	{
		// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
		// the call failing in managed code.
		if (!(obj != null))
		{
			return new HandleRef(null, IntPtr.Zero);
		}
		return obj.swigCPtr;
	}

		/// <summary>
		/// The finalizer reuses Dispose, so an owning wrapper that was never disposed still frees
		/// its native object.
		/// </summary>
		~ISensorProxy()
		{
			Dispose();
		}

		public override void Dispose()
		{
			// The lock makes concurrent Dispose calls run one after another. The zero-handle check
			// then lets a second call skip the delete.
			lock(this)
			{
				if(swigCPtr.Handle != IntPtr.Zero) {
					if(swigCMemOwn) {
						// The ownership flag is cleared before the delete, so the native object is
						// deleted at most once even if Dispose is entered again.
						swigCMemOwn = false;
						BrimetoSsiCommonPINVOKE.delete_ISensorProxy(swigCPtr);
					}
					// The handle is zeroed even for a non-owning wrapper, so later calls through
					// this instance pass a null pointer.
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
			ISensorProxy sensorProxy = obj as ISensorProxy;
			// Two wrappers are equal when they hold the same native address, whatever their
			// ownership. For example, two wrappers around address 4096 compare equal.
			return sensorProxy != null && sensorProxy.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
		}

		public override int GetHashCode()
		{
			// The cast keeps only the low 32 bits on 64-bit platforms, but equal addresses still
			// give equal hashes, which is consistent with Equals.
			return (int)swigCPtr.Handle.ToInt64();
		}

		public virtual void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener)
		{
			BrimetoSsiCommonPINVOKE.ISensorProxy_addConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
			// Native code records errors here instead of throwing across the interop boundary.
			// Without this check the error would be lost until some unrelated later call.
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public virtual void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener)
		{
			BrimetoSsiCommonPINVOKE.ISensorProxy_removeConnectionStateChangedListener(swigCPtr, IConnectionStateChangedListenerProxy.getCPtr(listener));
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public virtual ConnectionSettingsProxy getConnectionSettings()
		{
			// The result is created with ownership set to false, so disposing it does not delete
			// the native settings object.
			ConnectionSettingsProxy result = new ConnectionSettingsProxy(BrimetoSsiCommonPINVOKE.ISensorProxy_getConnectionSettings(swigCPtr), false);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual ConnectionStateProxy getConnectionState()
		{
			// The native int is cast straight to the enum with no range check.
			ConnectionStateProxy result = (ConnectionStateProxy)BrimetoSsiCommonPINVOKE.ISensorProxy_getConnectionState(swigCPtr);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual bool isConnectionTypeSupported(ConnectionTypeProxy connectionType)
		{
			bool result = BrimetoSsiCommonPINVOKE.ISensorProxy_isConnectionTypeSupported(swigCPtr, (int)connectionType);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual bool isConnectionParameterTypeSupported(ConnectionTypeProxy connectionType, ConnectionParameterTypeProxy connectionParameterType)
		{
			bool result = BrimetoSsiCommonPINVOKE.ISensorProxy_isConnectionParameterTypeSupported(swigCPtr, (int)connectionType, (int)connectionParameterType);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual ConnectionTypeVector listSupportedConnectionTypes()
		{
			// The result is created with ownership set to true, so the returned vector frees its
			// native memory when disposed or finalized.
			ConnectionTypeVector result = new ConnectionTypeVector(BrimetoSsiCommonPINVOKE.ISensorProxy_listSupportedConnectionTypes(swigCPtr), true);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual ConnectionParameterTypeVector listSupportedConnectionParameterTypes(ConnectionTypeProxy connectionType)
		{
			ConnectionParameterTypeVector result = new ConnectionParameterTypeVector(BrimetoSsiCommonPINVOKE.ISensorProxy_listSupportedConnectionParameterTypes(swigCPtr, (int)connectionType), true);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual IConnectionParameterProxy createConnectionParameter(ConnectionParameterTypeProxy connectionParameterType)
		{
			// The returned parameter owns its native object, so the caller controls its lifetime.
			IConnectionParameterProxy result = new IConnectionParameterProxy(BrimetoSsiCommonPINVOKE.ISensorProxy_createConnectionParameter(swigCPtr, (int)connectionParameterType), true);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual void cancelConnect()
		{
			BrimetoSsiCommonPINVOKE.ISensorProxy_cancelConnect(swigCPtr);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public virtual void disconnect()
		{
			// Calls the native disconnect that takes no mode. The overload below passes a
			// DisconnectModeProxy as an int.
			BrimetoSsiCommonPINVOKE.ISensorProxy_disconnect__SWIG_0(swigCPtr);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public virtual void connect(ConnectionSettingsProxy connectionSettings)
		{
			// A null settings argument reaches native code as a null pointer.
			BrimetoSsiCommonPINVOKE.ISensorProxy_connect(swigCPtr, ConnectionSettingsProxy.getCPtr(connectionSettings));
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
		}

		public virtual DisconnectModeVector listSupportedDisconnectModes()
		{
			DisconnectModeVector result = new DisconnectModeVector(BrimetoSsiCommonPINVOKE.ISensorProxy_listSupportedDisconnectModes(swigCPtr), true);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual bool isSupported(DisconnectModeProxy disconnectMode)
		{
			// Checks a single disconnect mode, the per-item counterpart of
			// listSupportedDisconnectModes.
			bool result = BrimetoSsiCommonPINVOKE.ISensorProxy_isSupported(swigCPtr, (int)disconnectMode);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
			return result;
		}

		public virtual void disconnect(DisconnectModeProxy disconnectMode)
		{
			BrimetoSsiCommonPINVOKE.ISensorProxy_disconnect__SWIG_1(swigCPtr, (int)disconnectMode);
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending)
			{
				throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			}
		}
	}
}
