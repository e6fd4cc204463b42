/*
 * Wraps a native camera id imaging property in a managed proxy. Its one added call, getID,
 * forwards the stored handle and rethrows any error left pending in ExceptionGuard. Construction,
 * handle lookup, disposal and equality follow the feature proxy: the base receives the upcast
 * pointer, and Dispose deletes the native object only while ownership is held, then chains to the
 * base.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{

    using System;
    using System.Runtime.InteropServices;

    public class ICameraImagePropertyCameraIdProxy : IImagingPropertyProxy
    {
        /// <summary>
        /// Derived-type handle. It is zeroed on Dispose, so Equals and GetHashCode treat all
        /// disposed instances alike.
        /// </summary>
        private HandleRef swigCPtr;

        public ICameraImagePropertyCameraIdProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.ICameraImagePropertyCameraId_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(ICameraImagePropertyCameraIdProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ICameraImagePropertyCameraIdProxy()
        {
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Cleared before the delete so the native object is deleted at most once.
                        swigCMemOwn = false;
                        global::CaptureParameters.NativeMethods.delete_ICameraImagePropertyCameraIdProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj)
        {
            ICameraImagePropertyCameraIdProxy inst = obj as ICameraImagePropertyCameraIdProxy;

            if (inst != null)
            {
                return this.swigCPtr.Handle.ToInt64() == inst.swigCPtr.Handle.ToInt64();
            }

            return false;
        }


        public override int GetHashCode()
        {
            // Truncated to the low 32 bits of the address; equal addresses still hash equally.
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual int getID()
        {
            // The int comes directly from the native call, and no range check is applied here.
            int ret = global::CaptureParameters.NativeMethods.ICameraImagePropertyCameraIdProxy_getID(swigCPtr);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

    }

}
