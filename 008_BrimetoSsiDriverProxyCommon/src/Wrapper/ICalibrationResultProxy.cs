/*
 * Wraps a native calibration-result object and reads its result type through P/Invoke. Ownership
 * is set when the wrapper is constructed: an owning wrapper deletes the native object on Dispose
 * or finalization, and a borrowing one only drops its pointer. After Dispose the handle is zero,
 * so later calls pass a null pointer to native code.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

	/// <summary>
	/// <p>
	/// The result from a calibration.
	/// </p>
	/// </summary>
    public class ICalibrationResultProxy : System.IDisposable {
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;

		public ICalibrationResultProxy(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public static System.Runtime.InteropServices.HandleRef getCPtr(ICalibrationResultProxy obj) {
			// Returns a zero handle for a null wrapper instead of throwing.
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		~ICalibrationResultProxy() {
			Dispose();
		}

		public virtual void Dispose() {
			lock(this) {
				// A second Dispose, or the finalizer after Dispose, finds a zero handle and skips
				// deletion.
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					if (swigCMemOwn) {
						BrimetoSsiCommonPINVOKE.delete_ICalibrationResultProxy(swigCPtr);
					}
					swigCMemOwn = false;
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				// Finalization is suppressed even when there was nothing left to release.
				System.GC.SuppressFinalize(this);
			}
		}

    public override bool Equals(object obj) {
		bool equal = false;
		if (obj is ICalibrationResultProxy) {
			ICalibrationResultProxy p = (ICalibrationResultProxy)obj;
			// Equality compares native addresses, not result contents.
			equal = (System.IntPtr.Equals(this.swigCPtr.Handle, p.swigCPtr.Handle));
		}
		return equal;
    }

    public override int GetHashCode() {
		// Hash is the native address cut to 32 bits, which stays consistent with Equals.
		return (int)swigCPtr.Handle.ToInt64();
    }

		/// <summary>
		/// <p>
		/// Returns the calibration result type.
		/// </p>
		/// </summary>
		public virtual CalibrationResultTypeProxy getCalibrationResultType() {
			CalibrationResultTypeProxy ret = (CalibrationResultTypeProxy)BrimetoSsiCommonPINVOKE.ICalibrationResultProxy_getCalibrationResultType(swigCPtr);
			// Any native exception left pending by the call is rethrown before the value is
			// returned.
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
  }

}
