namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    
    public class IImagePropertyWhiteBalanceProxy : IImagingPropertyProxy {
        private HandleRef swigCPtr;
        
        public IImagePropertyWhiteBalanceProxy(IntPtr cPtr, bool cMemoryOwn) : 
                base(CaptureParameters.NativeMethods.IImagePropertyWhiteBalance_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(IImagePropertyWhiteBalanceProxy obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        ~IImagePropertyWhiteBalanceProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if(this.swigCPtr.Handle != IntPtr.Zero) {
                    // Only an owning proxy deletes the native object. Proxies handed out by the
                    // static getters on IImagingPropertyProxy are built with false, so disposing
                    // them only drops the pointers.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        CaptureParameters.NativeMethods.delete_IImagePropertyWhiteBalance(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public override bool Equals(object obj) {
            // Equality is by native address alone: two proxies over the same object compare equal.
            // Two disposed proxies both hold zero, so they also compare equal.
            return ((obj is IImagePropertyWhiteBalanceProxy) && (this.swigCPtr.Handle.ToInt64() == ((IImagePropertyWhiteBalanceProxy)obj).swigCPtr.Handle.ToInt64()));
        }
        
        public override int GetHashCode() {
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual WhiteBalanceTypeProxy getWhiteBalanceType() {
            // The native integer is cast straight to WhiteBalanceTypeProxy. A value that matches
            // no member still comes back as an unnamed enum value rather than failing.
            WhiteBalanceTypeProxy ret = (WhiteBalanceTypeProxy)CaptureParameters.NativeMethods.IImagePropertyWhiteBalance_getWhiteBalanceType(swigCPtr);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
    }
}
