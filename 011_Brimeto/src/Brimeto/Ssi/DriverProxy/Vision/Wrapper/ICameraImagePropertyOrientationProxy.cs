/*
 * Wraps a native orientation imaging property in a managed proxy. Its one added call,
 * getOrientation, forwards the stored handle and returns the native result as a managed string, or
 * throws if an error is left pending in ExceptionGuard. The constructor gives the base the upcast
 * pointer. Dispose deletes the native object only while this proxy owns it, clears the handle and
 * then chains to the base Dispose.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{

    using System;
    using System.Runtime.InteropServices;

    public class ICameraImagePropertyOrientationProxy : IImagingPropertyProxy
    {
        /// <summary>
        /// Derived-type handle. It is zeroed on Dispose, after which getOrientation passes a null
        /// pointer.
        /// </summary>
        private HandleRef swigCPtr;

        public ICameraImagePropertyOrientationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.ICameraImagePropertyOrientation_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(ICameraImagePropertyOrientationProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ICameraImagePropertyOrientationProxy()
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
                        global::CaptureParameters.NativeMethods.delete_ICameraImagePropertyOrientationProxy(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj)
        {
            ICameraImagePropertyOrientationProxy inst = obj as ICameraImagePropertyOrientationProxy;

            if (inst != null)
            {
                // Only another proxy of this same type over the same address compares equal.
                return this.swigCPtr.Handle.ToInt64() == inst.swigCPtr.Handle.ToInt64();
            }

            return false;
        }


        public override int GetHashCode()
        {
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual string getOrientation()
        {
            // The result is returned only when no native error is pending.
            string ret = global::CaptureParameters.NativeMethods.ICameraImagePropertyOrientationProxy_getOrientation(swigCPtr);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

    }

}
