/*
 * Wraps a native color object by pointer, deleting it on dispose or finalization only when owned.
 * Equality uses the raw pointer, and the static accessor returns a non-owning RGB model wrapper
 * after rethrowing any queued native error.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

    public class IColorProxy : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// When false, Dispose just clears the pointer and leaves the native object alive.
        /// </summary>
        protected bool swigCMemOwn;

        public IColorProxy(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(IColorProxy obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IColorProxy() {
            Dispose();
        }

        public virtual void Dispose() {
            lock(this) {
                // Ownership is cleared before deleting, so a repeated call cannot delete twice.
                if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
                    swigCMemOwn = false;
                    BrimetoSsiCommonPINVOKE.delete_IColorProxy(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                GC.SuppressFinalize(this);
            }
        }

        public override bool Equals(object obj)
        {
            IColorProxy other = obj as IColorProxy;
            if (other == null)
            {
                return false;
            }

            // Wrappers pointing at the same native object are equal regardless of ownership.
            return (other.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64());
        }

        public override int GetHashCode()
        {
            // Keeps only the address's low 32 bits.
            return (int)(swigCPtr.Handle.ToInt64());
        }

        public static IRGBColorModelProxy getRGBColorModel(IColorProxy color) {
      IntPtr cPtr = BrimetoSsiCommonPINVOKE.IColorProxy_getRGBColorModel(IColorProxy.getCPtr(color));
      // False means disposing this wrapper never deletes the native model.
      IRGBColorModelProxy ret = (cPtr == IntPtr.Zero) ? null : new IRGBColorModelProxy(cPtr, false);
      if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

        public IColorProxy() : this(BrimetoSsiCommonPINVOKE.new_IColorProxy(), true) {
            if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
