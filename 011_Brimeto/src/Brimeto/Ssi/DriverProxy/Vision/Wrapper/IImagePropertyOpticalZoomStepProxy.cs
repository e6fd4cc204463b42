/*
 * Wraps a native optical-zoom-step property so managed code can read its zoom step and release the
 * native object. The constructor gives IImagingPropertyProxy the pointer returned by
 * IImagePropertyOpticalZoomStep_SWIGUpcast and keeps the original pointer here. Dispose clears
 * this pointer first and then calls base.Dispose, which clears the base copy.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    
    public class IImagePropertyOpticalZoomStepProxy : IImagingPropertyProxy {
        private HandleRef swigCPtr;
        
        public IImagePropertyOpticalZoomStepProxy(IntPtr cPtr, bool cMemoryOwn) : 
                base(CaptureParameters.NativeMethods.IImagePropertyOpticalZoomStep_SWIGUpcast(cPtr), cMemoryOwn) {
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(IImagePropertyOpticalZoomStepProxy obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        ~IImagePropertyOpticalZoomStepProxy() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if(this.swigCPtr.Handle != IntPtr.Zero) {
                    // Clearing the shared swigCMemOwn flag before the delete means base.Dispose
                    // finds it false and does not delete the same object again through its upcast
                    // pointer.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        CaptureParameters.NativeMethods.delete_IImagePropertyOpticalZoomStep(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }
        
        public override bool Equals(object obj) {
            return ((obj is IImagePropertyOpticalZoomStepProxy) && (this.swigCPtr.Handle.ToInt64() == ((IImagePropertyOpticalZoomStepProxy)obj).swigCPtr.Handle.ToInt64()));
        }
        
        public override int GetHashCode() {
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual int getZoomStep() {
            int ret = CaptureParameters.NativeMethods.IImagePropertyOpticalZoomStep_getZoomStep(swigCPtr);
            // Native failures are recorded by ExceptionGuard instead of crossing the call, so the
            // check must follow every native call. Without it a failed read would return whatever
            // value came back.
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
    }
}
