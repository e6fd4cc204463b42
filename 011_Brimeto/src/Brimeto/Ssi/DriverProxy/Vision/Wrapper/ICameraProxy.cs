/*
 * Wraps a native camera, reports which imaging properties and features it has, and hands out
 * proxies for them. It is a root proxy: it declares the ownership flag itself, and its Dispose has
 * no base to chain to. hasProperty and hasFeature pass the enum as an int; they are the checks to
 * make before getProperty or getFeature, which return null when the native side returns a zero
 * pointer. The property and feature proxies it returns never own their native objects.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{

    using System;
    using System.Runtime.InteropServices;

    public class ICameraProxy : global::System.IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native camera. It is cleared just before the delete so
        /// the delete happens once.
        /// </summary>
        protected bool swigCMemOwn;

        public ICameraProxy(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(ICameraProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ICameraProxy()
        {
            Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                // A zero handle means the proxy is already disposed or was built over a null
                // pointer, so there is nothing to release.
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        global::CaptureParameters.NativeMethods.delete_ICameraProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs even when the handle was already zero, so the finalizer never repeats this
                // work.
                GC.SuppressFinalize(this);
            }
        }

        public override bool Equals(object obj)
        {
            ICameraProxy inst = obj as ICameraProxy;

            if (inst != null)
            {
                return this.swigCPtr.Handle.ToInt64() == inst.swigCPtr.Handle.ToInt64();
            }

            return false;
        }


        public override int GetHashCode()
        {
            // The address is cut to its low 32 bits, so distinct cameras can collide but equal
            // ones never differ.
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual CameraInformationProxy getCameraInfo()
        {
            CameraInformationProxy ret = (CameraInformationProxy)global::CaptureParameters.NativeMethods.ICameraProxy_getCameraInfo(swigCPtr);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        public virtual bool hasProperty(ImagingPropertyTypeProxy type)
        {
            // The enum crosses the boundary as its int value, so its numbering has to match what
            // the native side expects.
            bool ret = global::CaptureParameters.NativeMethods.ICameraProxy_hasProperty(swigCPtr, (int)type);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        public virtual IImagingPropertyProxy getProperty(ImagingPropertyTypeProxy type)
        {
            global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraProxy_getProperty(swigCPtr, (int)type);
            // The result is always built as the base property proxy with ownership false. An as
            // cast to ICameraImagePropertyCameraIdProxy therefore yields null, and disposing the
            // result leaves the native property alive.
            IImagingPropertyProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IImagingPropertyProxy(cPtr, false);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        public virtual bool hasFeature(CameraFeatureTypeProxy type)
        {
            bool ret = global::CaptureParameters.NativeMethods.ICameraProxy_hasFeature(swigCPtr, (int)type);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        public virtual ICameraFeatureProxy getFeature(CameraFeatureTypeProxy type)
        {
            global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraProxy_getFeature(swigCPtr, (int)type);
            // The result is always built as the base feature proxy without ownership. Casting it
            // to ICameraFeatureVideoProxy fails, and disposing it does not delete the native
            // feature.
            ICameraFeatureProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICameraFeatureProxy(cPtr, false);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

    }

}
