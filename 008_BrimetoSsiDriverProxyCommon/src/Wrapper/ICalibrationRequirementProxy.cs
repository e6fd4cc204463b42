/*
 * Wraps a native calibration-requirement object behind a handle and reports its requirement type.
 * The wrapper either owns the native object, in which case it is deleted on Dispose or
 * finalization, or borrows it, in which case Dispose only clears the handle. Equality and hashing
 * go by native address.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

	/// <summary>
	/// <p>
	/// Represents a calibration requirement.
	/// </p>
	/// </summary>
    public class ICalibrationRequirementProxy : System.IDisposable {
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		protected bool swigCMemOwn;

		public ICalibrationRequirementProxy(System.IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public static System.Runtime.InteropServices.HandleRef getCPtr(ICalibrationRequirementProxy obj) {
			// Null becomes a zero handle, which native code receives as a null pointer.
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		~ICalibrationRequirementProxy() {
			Dispose();
		}

		public virtual void Dispose() {
			lock(this) {
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					// Borrowed objects are left alive; only the handle is cleared.
					if (swigCMemOwn) {
						BrimetoSsiCommonPINVOKE.delete_ICalibrationRequirementProxy(swigCPtr);
					}
					swigCMemOwn = false;
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				System.GC.SuppressFinalize(this);
			}
		}

    public override bool Equals(object obj) {
		bool equal = false;
		if (obj is ICalibrationRequirementProxy) {
			ICalibrationRequirementProxy p = (ICalibrationRequirementProxy)obj;
			// Two wrappers are equal when they point at the same native requirement.
			equal = (System.IntPtr.Equals(this.swigCPtr.Handle, p.swigCPtr.Handle));
		}
		return equal;
    }

    public override int GetHashCode() {
		return (int)swigCPtr.Handle.ToInt64();
    }

		public virtual CalibrationRequirementTypeProxy getType() {
			// A disposed wrapper passes a zero handle here.
			CalibrationRequirementTypeProxy ret = (CalibrationRequirementTypeProxy)BrimetoSsiCommonPINVOKE.ICalibrationRequirementProxy_getType(swigCPtr);
			// An exception recorded by native code during the call is rethrown before the type is
			// returned.
			if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
  }

}
