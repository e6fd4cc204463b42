/*
 * Holds a native video capture parameter as a managed proxy layered on ICaptureParameterProxy. The
 * base receives the upcast pointer, while this class keeps the original handle so it can delete
 * the object through delete_IVideoCaptureParameter when it owns it. Equality and hash use only the
 * native address.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    using System;
    using System.Runtime.InteropServices;

    public class IVideoCaptureParameterProxy : ICaptureParameterProxy
    {
        private HandleRef swigCPtr;

        internal IVideoCaptureParameterProxy(IntPtr cPtr, bool cMemoryOwn)
            : base(global::CaptureParameters.NativeMethods.IVideoCaptureParameter_SWIGUpcast(cPtr), cMemoryOwn)
        {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for null so callers can pass a missing parameter to native code.
        /// </summary>
        internal static HandleRef GetCPtr(IVideoCaptureParameterProxy obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~IVideoCaptureParameterProxy()
        {
            Dispose();
        }

        public override void Dispose()
        {
            lock (this)
            {
                if ((swigCPtr.Handle != IntPtr.Zero))
                {
                    if ((swigCMemOwn == true))
                    {
                        // The flag is cleared first so a repeated Dispose cannot delete twice; the
                        // handle is then zeroed either way.
                        swigCMemOwn = false;
                        global::CaptureParameters.NativeMethods.delete_IVideoCaptureParameter(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public override bool Equals(object obj)
        {
            bool equal = false;
            if (obj is IVideoCaptureParameterProxy)
                equal = (((IVideoCaptureParameterProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
            return equal;
        }

        public override int GetHashCode()
        {
            return (int)swigCPtr.Handle.ToInt64();
        }
    }
}
