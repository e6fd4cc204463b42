/*
 * Wraps a native vision interface pointer so managed code can list cameras, check for or fetch a
 * camera, and create frame decoders. Each call passes the stored handle to a
 * CaptureParameters.NativeMethods entry point. It then checks ExceptionGuard and rethrows any
 * pending exception before returning. The second constructor argument of each returned proxy
 * decides ownership: owned proxies delete their native object on Dispose, and non-owning ones only
 * drop the handle. The static getSsiVision obtains an instance from a generic interface proxy.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    using System;
    using System.Runtime.InteropServices;
    
    public class ISsiVisionProxy : global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy
    {
        /// <summary>
        /// Keeps the handle to the vision object as given, while the base class receives the upcast
        /// pointer; it is zero once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        
        public ISsiVisionProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : 
                base(global::CaptureParameters.NativeMethods.ISsiVision_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(ISsiVisionProxy obj)
        {
            // A null proxy maps to a zero handle, so native calls receive a null pointer instead
            // of this code throwing.
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~ISsiVisionProxy()
        {
            Dispose();
        }
        
        public override void Dispose()
        {
            lock(this)
            {
                if ((swigCPtr.Handle != global::System.IntPtr.Zero))
                {
                    if ((swigCMemOwn == true))
                    {
                        // Cleared before the delete so the native object is freed at most once,
                        // even if Dispose runs again, for example from the finalizer.
                        swigCMemOwn = false;
                        global::CaptureParameters.NativeMethods.delete_ISsiVision(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj)
        {
        	bool equal = false;
        	if (obj is ISsiVisionProxy)
        	    equal = (((ISsiVisionProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
        	return equal;
        }

        public override int GetHashCode()
        {
        	// In an unchecked context the cast keeps the low 32 bits of the address, so handles
        	// 0x100000010 and 0x10 hash the same.
        	return (int) swigCPtr.Handle.ToInt64();
        }
        
        public virtual CameraInformationVector listAvailableCameras()
        {
            CameraInformationVector ret = new CameraInformationVector(global::CaptureParameters.NativeMethods.ISsiVision_listAvailableCameras(swigCPtr), true);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public virtual bool hasCamera(CameraInformationProxy cameraInformation)
        {
            bool ret = global::CaptureParameters.NativeMethods.ISsiVision_hasCamera(swigCPtr, (int)cameraInformation);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public virtual ICameraProxy getCamera(CameraInformationProxy cameraId)
        {
            global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ISsiVision_getCamera(swigCPtr, (int)cameraId);
            // Wrapped as non-owning: disposing the returned camera proxy does not delete the
            // native camera.
            ICameraProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICameraProxy(cPtr, false);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public virtual IFrameDecoderProxy CreateFrameDecoder(FrameDecoderTypeProxy type)
        {
            global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ISsiVision_CreateFrameDecoder(swigCPtr, (int)type);
            // Owning proxy: the caller's Dispose, or the finalizer, deletes the decoder.
            IFrameDecoderProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IFrameDecoderProxy(cPtr, true);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
        
        public static ISsiVisionProxy getSsiVision(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy iObj)
        {
            // A null iObj becomes a zero handle, and a zero result yields null; any proxy returned
            // is non-owning.
            global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.getSsiVision__SWIG_0(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ISsiInterfaceProxy.getCPtr(iObj));
            ISsiVisionProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISsiVisionProxy(cPtr, false);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }
    }
}
