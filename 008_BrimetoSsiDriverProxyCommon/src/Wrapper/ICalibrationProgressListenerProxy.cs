/*
 * Wraps a native calibration-progress listener so that a managed subclass can receive progress
 * callbacks from native code. The parameterless constructor creates a native listener that this
 * object owns and then connects it. Connecting uses reflection to check whether a subclass
 * overrides onCalibrationProgressUpdate; if so, the instance is put in a static map from native
 * pointer to a weak handle, and a static delegate is given to native code. When native code calls
 * back, the static handler finds the instance by pointer and calls its override. Dispose deletes
 * an owned native object and removes the instance from that map.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

	/// <summary>
	/// <p>
	/// Provides information about the calibration progress.
	/// </p>
	/// </summary>
    public partial class ICalibrationProgressListenerProxy : System.IDisposable {
		/// <summary>
		/// Native pointer; HandleRef keeps this wrapper reachable during each P/Invoke call, and
		/// the pointer is zero after Dispose.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// When true, Dispose deletes the native object and removes the instance from the map; when
		/// false, the native object is borrowed.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Weak handle set in SwigDirectorConnect, so the map of registered instances does not keep
		/// this listener alive.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle swigSelfRelease;

		public ICalibrationProgressListenerProxy(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public static System.Runtime.InteropServices.HandleRef getCPtr(ICalibrationProgressListenerProxy obj) {
			// A null wrapper maps to a zero handle, so native code receives a null pointer.
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		~ICalibrationProgressListenerProxy() {
			Dispose();
		}

		/// <summary>
		/// Repeated calls are harmless: once the handle is zero, a call only suppresses
		/// finalization.
		/// </summary>
		public virtual void Dispose() {
			lock(this) {
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					if (swigCMemOwn) {
						BrimetoSsiCommonPINVOKE.delete_ICalibrationProgressListenerProxy(swigCPtr);
						SwigDirectorDisconnect();
					}
					swigCMemOwn = false;
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
			}
		}

    public override bool Equals(object obj) {
		bool equal = false;
		if (obj is ICalibrationProgressListenerProxy) {
			ICalibrationProgressListenerProxy p = (ICalibrationProgressListenerProxy)obj;
			// Equality is by native address, so two wrappers over the same native listener are
			// equal.
			equal = (System.IntPtr.Equals(this.swigCPtr.Handle, p.swigCPtr.Handle));
		}
		return equal;
    }

    public override int GetHashCode() {
		// The address is truncated to 32 bits; equal wrappers still hash alike.
		return (int)swigCPtr.Handle.ToInt64();
    }

		public virtual void onCalibrationProgressUpdate(CalibrationProgressProxy calibrationProgress) {
			BrimetoSsiCommonPINVOKE.ICalibrationProgressListenerProxy_onCalibrationProgressUpdate(swigCPtr, CalibrationProgressProxy.getCPtr(calibrationProgress));
			// A native exception recorded during the call is rethrown here as a managed exception.
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
		}
    public delegate void SwigDelegateICalibrationProgressListenerProxy_0(System.IntPtr jarg1, System.IntPtr jarg2);

    /// <summary>
    /// Held in a static field so the delegate, and the function pointer native code keeps, is not
    /// collected.
    /// </summary>
    private static SwigDelegateICalibrationProgressListenerProxy_0 SwigDirectorMethodonCalibrationProgressUpdate = new SwigDelegateICalibrationProgressListenerProxy_0(SwigDirectorICalibrationProgressListenerProxyonCalibrationProgressUpdate);
		/// <summary>
		/// Parameter list used to find an override of onCalibrationProgressUpdate by reflection.
		/// </summary>
		private static System.Type[] SwigMethodTypesICalibrationProgressListenerProxy = new System.Type[] { typeof(CalibrationProgressProxy) };
    private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> swigDirectorInstances = new System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle>();
		/// <summary>
		/// The pending-exception check runs before connecting, so a failed native construction is
		/// never registered.
		/// </summary>
		public ICalibrationProgressListenerProxy() : this(BrimetoSsiCommonPINVOKE.new_ICalibrationProgressListenerProxy(), true) {
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }
    private void SwigDirectorConnect() {
      bool hasMethodOnCalibrationProgressUpdate = SwigDerivedClassHasMethod("onCalibrationProgressUpdate", SwigMethodTypesICalibrationProgressListenerProxy);

      System.Runtime.InteropServices.GCHandle gch = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
      swigSelfRelease = gch;
      // Only instances that override the callback are registered; otherwise native code is given a
      // null delegate.
      if (hasMethodOnCalibrationProgressUpdate)
      {
        lock(swigDirectorInstances)
        {
          // Dictionary.Add throws if this native pointer is already registered.
          swigDirectorInstances.Add(swigCPtr.Handle, gch);
        }
      }
			BrimetoSsiCommonPINVOKE.ICalibrationProgressListenerProxy_director_connect(swigCPtr, hasMethodOnCalibrationProgressUpdate ? SwigDirectorMethodonCalibrationProgressUpdate : null);
    }

		private void SwigDirectorDisconnect() {
			lock(swigDirectorInstances) {
				swigDirectorInstances.Remove(swigCPtr.Handle);
      }
		}

    private static void SwigDirectorICalibrationProgressListenerProxyonCalibrationProgressUpdate(System.IntPtr jself, System.IntPtr jarg1) {
      System.Runtime.InteropServices.GCHandle gch = new System.Runtime.InteropServices.GCHandle();
      lock(swigDirectorInstances) {
        // The indexer throws if jself was never registered or has already been disposed.
        gch = swigDirectorInstances[jself];
        ((ICalibrationProgressListenerProxy)gch.Target)?.onCalibrationProgressUpdate(new CalibrationProgressProxy(jarg1, false));
      }
    }

    /// <summary>
    /// True when this object's type declares a method with this name and exactly these parameter types.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName,
        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
        null, methodTypes, null);
      // A method found only on the base class fails the DeclaringType check, so only subclass
      // overrides count.
      return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICalibrationProgressListenerProxy));
    }
  }

}
