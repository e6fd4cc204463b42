/*
 * Wraps a native imaging-property object and lets callers view one as a specific kind of property.
 * Each static getter passes the handle to a native lookup and wraps the result in a non-owning
 * typed proxy, or returns null when the lookup yields zero. Ownership is tracked by swigCMemOwn,
 * which derived proxies share and clear in their own Dispose before calling this one. Every native
 * call is followed by an ExceptionGuard check that rethrows any error the native side recorded.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
    using System;
    using System.Runtime.InteropServices;
    
    public class IImagingPropertyProxy : IDisposable {
        /// <summary>
        /// Native address of this object as the base type; it becomes zero after Dispose.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this proxy must delete the native object. Derived classes read and clear it
        /// too, so only one layer ever deletes.
        /// </summary>
        protected bool swigCMemOwn;
        
        public IImagingPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }
        
        /// <summary>
        /// A null proxy maps to a zero handle, so the native lookups receive a null pointer instead
        /// of this method throwing.
        /// </summary>
        public static HandleRef getCPtr(IImagingPropertyProxy obj) {
            if (obj != null) {
                return obj.swigCPtr;
            }
            else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        
        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~IImagingPropertyProxy() {
            Dispose();
        }
        
        public virtual void Dispose() {
            lock(this) {
                // Resetting the handle to zero turns a second call into a no-op. Clearing the flag
                // before the delete keeps the object from being freed twice.
                if(this.swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        CaptureParameters.NativeMethods.delete_IImagingProperty(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        
        public override bool Equals(object obj) {
            return ((obj is IImagingPropertyProxy) && (this.swigCPtr.Handle.ToInt64() == ((IImagingPropertyProxy)obj).swigCPtr.Handle.ToInt64()));
        }
        
        /// <summary>
        /// Only the low 32 bits of the address are kept; for example, address 0x100000005 hashes to
        /// 5.
        /// </summary>
        public override int GetHashCode() {
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual ImagingPropertyTypeProxy getImagingPropertyType() {
            ImagingPropertyTypeProxy ret = (ImagingPropertyTypeProxy)CaptureParameters.NativeMethods.IImagingProperty_getImagingPropertyType(swigCPtr);
            // The native value is cast to ImagingPropertyTypeProxy unchecked.
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        /// <summary>
        /// The copy is wrapped as the base type whatever its kind, and with ownership true, so the
        /// caller must dispose it. Use the static getters to view the copy as a specific kind.
        /// </summary>
        public virtual IImagingPropertyProxy clone() {
            IntPtr cPtr = CaptureParameters.NativeMethods.IImagingProperty_clone(swigCPtr);
            IImagingPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagingPropertyProxy(cPtr, true);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        /// <summary>
        /// The native side decides whether iObj is a camera-specs property; a zero result gives
        /// null. The returned proxy does not own its object, so iObj must stay alive while the
        /// returned proxy is used.
        /// </summary>
        public static IImagePropertyCameraSpecsProxy getImagePropertyCameraSpecs(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getImagePropertyCameraSpecs(IImagingPropertyProxy.getCPtr(iObj));
            // The ExceptionGuard check comes after the wrapper is built, so a recorded error still
            // throws even when a non-zero pointer came back.
            IImagePropertyCameraSpecsProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyCameraSpecsProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public static IImagePropertyExtrinsicCameraRelativeToTelescopeProxy getImagePropertyExtrinsicCameraRelativeToTelescope(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getImagePropertyExtrinsicCameraRelativeToTelescope(IImagingPropertyProxy.getCPtr(iObj));
            IImagePropertyExtrinsicCameraRelativeToTelescopeProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyExtrinsicCameraRelativeToTelescopeProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public static IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy getImagePropertyExtrinsicTelescopeRelativeToInstrument(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getImagePropertyExtrinsicTelescopeRelativeToInstrument(IImagingPropertyProxy.getCPtr(iObj));
            IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public static IImagePropertyIntrinsicProxy getImagePropertyIntrinsic(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getImagePropertyIntrinsic(IImagingPropertyProxy.getCPtr(iObj));
            IImagePropertyIntrinsicProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyIntrinsicProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public static IImagePropertyIntrinsicDistortionProxy getImagePropertyIntrinsicDistortion(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getImagePropertyIntrinsicDistortion(IImagingPropertyProxy.getCPtr(iObj));
            IImagePropertyIntrinsicDistortionProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyIntrinsicDistortionProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public static IImagePropertyIntrinsicImageProxy getImagePropertyIntrinsicImage(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getImagePropertyIntrinsicImage(IImagingPropertyProxy.getCPtr(iObj));
            IImagePropertyIntrinsicImageProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyIntrinsicImageProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public static IImagePropertyWhiteBalanceProxy getImagePropertyWhiteBalance(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getImagePropertyWhiteBalance(IImagingPropertyProxy.getCPtr(iObj));
            IImagePropertyWhiteBalanceProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyWhiteBalanceProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public static IImagePropertyDigitalZoomStepProxy getImagePropertyDigitalZoomStep(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getImagePropertyDigitalZoomStep(IImagingPropertyProxy.getCPtr(iObj));
            IImagePropertyDigitalZoomStepProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyDigitalZoomStepProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        /// <summary>
        /// Same pattern as the other getters: a null iObj reaches the native lookup as a zero
        /// handle.
        /// </summary>
        public static IImagePropertyOpticalZoomStepProxy getImagePropertyOpticalZoomStep(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getImagePropertyOpticalZoomStep(IImagingPropertyProxy.getCPtr(iObj));
            IImagePropertyOpticalZoomStepProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyOpticalZoomStepProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public static ICameraImagePropertyCameraIdProxy getCameraImagePropertyCameraId(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getCameraImagePropertyCameraId(IImagingPropertyProxy.getCPtr(iObj));
            ICameraImagePropertyCameraIdProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraImagePropertyCameraIdProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public static IImagePropertyFlipProxy getImagePropertyFlip(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getImagePropertyFlip(IImagingPropertyProxy.getCPtr(iObj));
            IImagePropertyFlipProxy ret = (cPtr == IntPtr.Zero) ? null : new IImagePropertyFlipProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        /// <summary>
        /// This is the last lookup: with none matching, a caller that tries each getter in turn
        /// gets null from every one.
        /// </summary>
        public static ICameraImagePropertyOrientationProxy getCameraImagePropertyOrientation(IImagingPropertyProxy iObj) {
            IntPtr cPtr = CaptureParameters.NativeMethods.getCameraImagePropertyOrientation(IImagingPropertyProxy.getCPtr(iObj));
            ICameraImagePropertyOrientationProxy ret = (cPtr == IntPtr.Zero) ? null : new ICameraImagePropertyOrientationProxy(cPtr, false);
            if (CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
    }
}
