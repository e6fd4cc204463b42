#pragma warning disable 1591

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IConnectionParameterDiagnosticSettingsProxy : IConnectionParameterProxy {
  /// <summary>
  /// Pointer to the native object as this derived type, while the base receives the pointer
  /// returned by the upcast call. Being a HandleRef, it keeps this proxy reachable for the duration
  /// of any P/Invoke call that takes it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn set to true makes Dispose delete the native object. Set to false, it leaves the
  /// object's lifetime to whoever supplied the pointer.
  /// </summary>
  public IConnectionParameterDiagnosticSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterDiagnosticSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(IConnectionParameterDiagnosticSettingsProxy obj) {
    // A null proxy maps to a zero handle, so a native entry point receives a null pointer instead
    // of the caller dereferencing null.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterDiagnosticSettingsProxy() {
    // Runs the same Dispose, so an owning proxy that was never disposed still frees its native
    // object when collected.
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps the handle and ownership flag consistent between an explicit Dispose and the
    // finalizer. The zero-handle check makes any second call skip the delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later call can delete the same native
          // object twice.
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterDiagnosticSettingsProxy(swigCPtr);
        }
        // Zeroed whether or not this proxy owned the object, so after Dispose, getCPtr returns a
        // zero handle and methods pass a null pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Once resources are released, no finalizer run is needed. The call is harmless when made
      // from inside the finalizer.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

	public override bool Equals(object obj) {
	    bool equal = false;
	    if (obj is IConnectionParameterDiagnosticSettingsProxy) {
	        // Identity is the native address, so two separately created proxies wrapping the same
	        // native object compare equal. Null or an object of another type is never equal.
	        equal = (swigCPtr.Handle.ToInt64() == ((IConnectionParameterDiagnosticSettingsProxy)obj).swigCPtr.Handle.ToInt64());
	    }
	    return equal;            
	}

	public override int GetHashCode() {
	    // Takes the low 32 bits of the address in the default unchecked context, so equal proxies
	    // hash alike. For example, handle 0x100000010 hashes to 16.
	    return (int)swigCPtr.Handle.ToInt64();
	}

	public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterDiagnosticSettingsProxy_getConnectionParameterType(swigCPtr);
    // The native layer records an exception instead of unwinding through the call. It is rethrown
    // here, and ret is discarded.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void set(string parameter, string value) {
    // Both strings are marshalled straight to the native setter, and nothing on this side checks
    // which parameter names or values are accepted.
    BrimetoSsiCommonPINVOKE.IConnectionParameterDiagnosticSettingsProxy_set(swigCPtr, parameter, value);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IConnectionParameterPinProxy : IConnectionParameterProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public IConnectionParameterPinProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(IConnectionParameterPinProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterPinProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes through the PIN-specific entry point, using the pointer kept by this class
          // rather than the upcast one held by the base.
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterPinProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

	public override bool Equals(object obj) {
	    bool equal = false;
	    if (obj is IConnectionParameterPinProxy) {
	        // As in the other proxies, equality holds only against another
	        // IConnectionParameterPinProxy (or subclass) wrapping the same address.
	        equal = (swigCPtr.Handle.ToInt64() == ((IConnectionParameterPinProxy)obj).swigCPtr.Handle.ToInt64());
	    }
	    return equal;            
	}

	public override int GetHashCode() {
	    return (int)swigCPtr.Handle.ToInt64();
	}

	public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getPin() {
    // The returned string is read before the exception check, so a pending native failure throws
    // and this value never reaches the caller.
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_getPin(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPin(string pin) {
    // The PIN is passed as a plain managed string, and this wrapper validates neither its format
    // nor its length.
    BrimetoSsiCommonPINVOKE.IConnectionParameterPinProxy_setPin(swigCPtr, pin);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IConnectionParameterPukProxy : IConnectionParameterProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public IConnectionParameterPukProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterPukProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(IConnectionParameterPukProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterPukProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Uses the PUK-specific delete, matching the derived pointer stored in this class.
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterPukProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

	public override bool Equals(object obj) {
	    bool equal = false;
	    if (obj is IConnectionParameterPukProxy) {
	        equal = (swigCPtr.Handle.ToInt64() == ((IConnectionParameterPukProxy)obj).swigCPtr.Handle.ToInt64());
	    }
	    return equal;            
	}

	public override int GetHashCode() {
	    return (int)swigCPtr.Handle.ToInt64();
	}

	public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterPukProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getPuk() {
    // Returns whatever the native getter yields, so a pending native error throws instead of
    // returning a partial value.
    string ret = BrimetoSsiCommonPINVOKE.IConnectionParameterPukProxy_getPuk(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPuk(string puk) {
    // The PUK is forwarded unchanged, and any rejection arrives only as a pending native exception
    // thrown here.
    BrimetoSsiCommonPINVOKE.IConnectionParameterPukProxy_setPuk(swigCPtr, puk);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public class IConnectionParameterRadioSettingsProxy : IConnectionParameterProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public IConnectionParameterRadioSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(IConnectionParameterRadioSettingsProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionParameterRadioSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes through the radio-settings entry point, paired with the pointer this class
          // received in its constructor.
          BrimetoSsiCommonPINVOKE.delete_IConnectionParameterRadioSettingsProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

	public override bool Equals(object obj) {
	    bool equal = false;
	    if (obj is IConnectionParameterRadioSettingsProxy) {
	        equal = (swigCPtr.Handle.ToInt64() == ((IConnectionParameterRadioSettingsProxy)obj).swigCPtr.Handle.ToInt64());
	    }
	    return equal;            
	}

	public override int GetHashCode() {
	    return (int)swigCPtr.Handle.ToInt64();
	}

	public override ConnectionParameterTypeProxy getConnectionParameterType() {
    ConnectionParameterTypeProxy ret = (ConnectionParameterTypeProxy)BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getConnectionParameterType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getChannel() {
    // Each getter reads the native object on every call, so no value is cached in this proxy.
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getChannel(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setChannel(int channel) {
    // This wrapper makes no range check against getChannelMinimum or getChannelMaximum, so a
    // caller wanting one must read those bounds first.
    BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_setChannel(swigCPtr, channel);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Upper bound for setChannel as reported by the native object. Together with getChannelMinimum
  /// it gives the range a caller can check before setting.
  /// </summary>
  public virtual int getChannelMaximum() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getChannelMaximum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getChannelMinimum() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getChannelMinimum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getNetworkId() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getNetworkId(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with setChannel, the value goes to the native setter without comparing it to
  /// getNetworkIdMinimum or getNetworkIdMaximum here.
  /// </summary>
  public virtual void setNetworkId(int networkId) {
    BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_setNetworkId(swigCPtr, networkId);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Upper bound for the network id reported by the native side, read fresh on each call.
  /// </summary>
  public virtual int getNetworkIdMaximum() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower bound for the network id, paired with getNetworkIdMaximum for a caller-side range check
  /// before setNetworkId.
  /// </summary>
  public virtual int getNetworkIdMinimum() {
    int ret = BrimetoSsiCommonPINVOKE.IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
