/*
 * Wraps a native video camera feature in a managed proxy. Each public method forwards the stored
 * handle to a NativeMethods entry point, then rethrows any error the native side left pending in
 * ExceptionGuard. The constructor hands the upcast pointer to the base proxy and keeps the
 * unconverted pointer for its own calls, so base and derived members each reach the native object
 * through the pointer they expect. Listeners and capture parameter vectors cross the boundary as
 * raw handles from their own getCPtr or GetCPtr helpers. Dispose, called directly or by the
 * finalizer, deletes the native object only while this proxy owns it.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{

    using System;
    using System.Runtime.InteropServices;

    public class ICameraFeatureVideoProxy : ICameraFeatureProxy
    {
        /// <summary>
        /// Handle to the native object as the derived type. Dispose zeroes it, and after that every
        /// forwarding call passes a null pointer.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// cMemoryOwn goes to the base class, which holds the swigCMemOwn flag that Dispose reads.
        /// Passing false means disposing this proxy leaves the native object alive.
        /// </summary>
        public ICameraFeatureVideoProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::CaptureParameters.NativeMethods.ICameraFeatureVideo_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // HandleRef keeps this proxy reachable for the duration of a native call that uses the
            // pointer, so the finalizer cannot delete the object mid-call.
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(ICameraFeatureVideoProxy obj)
        {
            // A null proxy becomes a zero handle, so the native method receives a null pointer
            // instead of this helper throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~ICameraFeatureVideoProxy()
        {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
            Dispose();
        }

        public override void Dispose()
        {
            // The lock serializes concurrent Dispose calls, so the native delete runs at most
            // once.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is given up before the native delete, so no later call acts on
                        // it again.
                        swigCMemOwn = false;
                        global::CaptureParameters.NativeMethods.delete_ICameraFeatureVideoProxy(swigCPtr);
                    }
                    // With the handle zeroed, a repeated Dispose skips this whole block.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Runs on every path, including when the handle was already zero, so the finalizer
                // never calls Dispose again.
                GC.SuppressFinalize(this);
                // Runs inside the lock after this level's cleanup, so the derived handle is
                // already zero when the base class releases its own.
                base.Dispose();
            }
        }

        public override bool Equals(object obj)
        {
            ICameraFeatureVideoProxy inst = obj as ICameraFeatureVideoProxy;

            if (inst != null)
            {
                // Identity is the native address. Two proxies over the same object are equal, an
                // object of another type is never equal, and two disposed proxies are equal
                // because both handles are zero.
                return this.swigCPtr.Handle.ToInt64() == inst.swigCPtr.Handle.ToInt64();
            }

            return false;
        }


        public override int GetHashCode()
        {
            // The 64-bit address is cut to its low 32 bits, so 0x1_0000_0040 hashes to 0x40. Equal
            // addresses still give equal hashes, which keeps this consistent with Equals.
            return (int)this.swigCPtr.Handle.ToInt64();
        }

        public virtual void addVideoStreamingUpdateListener(IVideoStreamingUpdateListenerProxy listener)
        {
            // A null listener reaches the native side as a zero pointer. This class keeps no
            // reference to the listener proxy after the call.
            global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_addVideoStreamingUpdateListener(swigCPtr, IVideoStreamingUpdateListenerProxy.getCPtr(listener));
            // Native errors are recorded in ExceptionGuard rather than thrown across the boundary.
            // Checking Pending straight after the call turns them into a managed exception, and
            // the same check follows every native call below.
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
        }

        public virtual void removeVideoStreamingUpdateListener(IVideoStreamingUpdateListenerProxy listener)
        {
            global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_removeVideoStreamingUpdateListener(swigCPtr, IVideoStreamingUpdateListenerProxy.getCPtr(listener));
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
        }

        public virtual void addStreamingStateChangedListener(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener)
        {
            global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_addStreamingStateChangedListener(swigCPtr, global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
        }

        public virtual void removeStreamingStateChangedListener(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener)
        {
            global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_removeStreamingStateChangedListener(swigCPtr, global::Brimeto.Ssi.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
        }

        public virtual global::Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy getVideoStreamingState()
        {
            // The native value is converted by a plain cast, and it is returned only if no error
            // is pending.
            global::Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy ret = (global::Brimeto.Ssi.DriverProxy.Common.Wrapper.StreamingStateProxy)global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_getVideoStreamingState(swigCPtr);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        public virtual void startVideo(ICaptureParameterVector captureParameters)
        {
            // A null vector is passed as a zero pointer, and changeVideo handles its argument the
            // same way.
            global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_startVideo(swigCPtr, ICaptureParameterVector.GetCPtr(captureParameters));
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
        }

        public virtual void stopVideo()
        {
            global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_stopVideo(swigCPtr);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
        }

        public virtual void changeVideo(ICaptureParameterVector captureParameters)
        {
            global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_changeVideo(swigCPtr, ICaptureParameterVector.GetCPtr(captureParameters));
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
        }

        public virtual global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICommunicatorProxy getCommunicator()
        {
            global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_getCommunicator(swigCPtr);
            // Wrapped with ownership false, so disposing the returned proxy leaves the native
            // communicator alive. A zero pointer yields null.
            global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICommunicatorProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICommunicatorProxy(cPtr, false);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

        public virtual void setCommunicator(global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICommunicatorProxy communicator)
        {
            global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_setCommunicator(swigCPtr, global::Brimeto.Ssi.DriverProxy.Common.Wrapper.ICommunicatorProxy.getCPtr(communicator));
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
        }

        public virtual ImagePropertyContainerProxy getImageCalibration(double ha, double va)
        {
            // ha and va are passed to the native call unchanged.
            global::System.IntPtr cPtr = global::CaptureParameters.NativeMethods.ICameraFeatureVideoProxy_getImageCalibration(swigCPtr, ha, va);
            // Wrapped with ownership true, so the returned proxy is responsible for the native
            // result. It is built before the error check, so a pending exception discards it
            // without returning it.
            ImagePropertyContainerProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ImagePropertyContainerProxy(cPtr, true);
            if (global::CaptureParameters.NativeMethods.ExceptionGuard.Pending) throw global::CaptureParameters.NativeMethods.ExceptionGuard.TakePendingException();
            return ret;
        }

    }

}
