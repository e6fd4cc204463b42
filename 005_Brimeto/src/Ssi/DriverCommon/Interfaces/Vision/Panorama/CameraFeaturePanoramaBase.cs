/*
 * Base for the panorama feature of a camera. Derived drivers implement start, stop, estimate and
 * the capture-parameter queries. This class holds the panorama state and three events whose
 * accessors update their delegate fields without locks. Assigning State raises
 * PanoramaStateChanged only when the value changes, and derived classes raise the image and status
 * events through the protected Fire helpers. The Begin/End pairs hand the synchronous
 * StartPanorama and StopPanorama to AsyncHelper.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Panorama
{
    public abstract class CameraFeaturePanoramaBase : Brimeto.Ssi.Interfaces.Vision.Camera.ICameraFeaturePanorama
    {
        public abstract bool IsSupported(CaptureParameterType captureParameterType);
        public abstract ICaptureParameter CreateCaptureParameter(CaptureParameterType type);
        public abstract IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();

        public abstract void StartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);
        public abstract void StopPanorama();

        public abstract IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);

        /// <summary>
        /// Holds the enum default until a derived class assigns State. It changes only through the
        /// protected setter.
        /// </summary>
        private PanoramaState m_state;
        public Brimeto.Ssi.Interfaces.Vision.Camera.CameraFeatureType FeatureType
        {
            get
            {
                return Brimeto.Ssi.Interfaces.Vision.Camera.CameraFeatureType.Panoramic;
            }
        }

        /// <summary>
        /// Lock-free subscription: each accessor builds a new delegate from a snapshot and installs
        /// it with CompareExchange.
        /// </summary>
        public event EventHandler<PanoramaStateChangedEventArgs> PanoramaStateChanged
        {
            add
            {
                EventHandler<PanoramaStateChangedEventArgs> oldHandler;
                EventHandler<PanoramaStateChangedEventArgs> newHandler;
                do
                {
                    // CompareExchange stores newHandler only if the field still holds this
                    // snapshot. If another thread changed it first, the loop retries with a fresh
                    // snapshot, so no concurrent subscription is lost.
                    oldHandler = m_panoramaStatechangedEvent;
                    newHandler = (EventHandler<PanoramaStateChangedEventArgs>)System.Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_panoramaStatechangedEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                EventHandler<PanoramaStateChangedEventArgs> oldHandler;
                EventHandler<PanoramaStateChangedEventArgs> newHandler;
                do
                {
                    oldHandler = m_panoramaStatechangedEvent;
                    // Delegate.Remove returns null once the last handler is gone, which the null
                    // checks before invoking rely on. If a handler was added twice, one call
                    // removes only its last occurrence.
                    newHandler = (EventHandler<PanoramaStateChangedEventArgs>)System.Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_panoramaStatechangedEvent, newHandler, oldHandler) != oldHandler);
            }
        }
        private EventHandler<PanoramaStateChangedEventArgs> m_panoramaStatechangedEvent;

        /// <summary>
        /// Same compare-and-swap accessors as PanoramaStateChanged, over m_panoramaImageEvent.
        /// </summary>
        public event EventHandler<PanoramaUpdateEventArgs> PanoramaImage
        {
            add
            {
                EventHandler<PanoramaUpdateEventArgs> oldHandler;
                EventHandler<PanoramaUpdateEventArgs> newHandler;
                do
                {
                    oldHandler = m_panoramaImageEvent;
                    newHandler = (EventHandler<PanoramaUpdateEventArgs>)System.Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_panoramaImageEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                EventHandler<PanoramaUpdateEventArgs> oldHandler;
                EventHandler<PanoramaUpdateEventArgs> newHandler;
                do
                {
                    oldHandler = m_panoramaImageEvent;
                    newHandler = (EventHandler<PanoramaUpdateEventArgs>)System.Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_panoramaImageEvent, newHandler, oldHandler) != oldHandler);
            }
        }

        private EventHandler<PanoramaUpdateEventArgs> m_panoramaImageEvent;

        /// <summary>
        /// Same compare-and-swap accessors, over m_panoramaStatusEvent.
        /// </summary>
        public event EventHandler<PanoramaStatusUpdateEventArgs> PanoramaStatusUpdate
        {
            add
            {
                EventHandler<PanoramaStatusUpdateEventArgs> oldHandler;
                EventHandler<PanoramaStatusUpdateEventArgs> newHandler;
                do
                {
                    oldHandler = m_panoramaStatusEvent;
                    newHandler = (EventHandler<PanoramaStatusUpdateEventArgs>)System.Delegate.Combine(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_panoramaStatusEvent, newHandler, oldHandler) != oldHandler);
            }
            remove
            {
                EventHandler<PanoramaStatusUpdateEventArgs> oldHandler;
                EventHandler<PanoramaStatusUpdateEventArgs> newHandler;
                do
                {
                    oldHandler = m_panoramaStatusEvent;
                    newHandler = (EventHandler<PanoramaStatusUpdateEventArgs>)System.Delegate.Remove(oldHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref m_panoramaStatusEvent, newHandler, oldHandler) != oldHandler);
            }
        }
        private EventHandler<PanoramaStatusUpdateEventArgs> m_panoramaStatusEvent;

        protected void FirePanoramaImageUpdate(PanoramaUpdateEventArgs args)
        {
            // Copying the field to a local means an unsubscribe that sets it to null after the
            // check cannot cause a NullReferenceException. Handlers run synchronously on the
            // caller's thread.
            EventHandler<PanoramaUpdateEventArgs> handler = m_panoramaImageEvent;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        protected void FirePanoramaStatusUpdate(PanoramaStatusUpdateEventArgs args)
        {
            // Same local snapshot as in FirePanoramaImageUpdate.
            EventHandler<PanoramaStatusUpdateEventArgs> handler = m_panoramaStatusEvent;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Stores the exception in the protected Exception field and raises none of the three
        /// events.
        /// </summary>
        protected void FirePanoramaCompleteEvent(Brimeto.Ssi.SsiException exception)
        {
            Exception = exception;
        }

        public virtual PanoramaState State
        {
            get
            {
                return m_state;
            }
            protected set
            {
                // Assigning the current value, for example the same state twice, raises nothing.
                if (m_state != value)
                {
                    m_state = value;
                    // The field is updated before handlers run, so handlers that read State see
                    // the new value, matching the event argument.
                    EventHandler<PanoramaStateChangedEventArgs> handler = m_panoramaStatechangedEvent;
                    if (handler != null)
                    {
                        handler(this, new PanoramaStateChangedEventArgs(m_state));
                    }
                }
            }
        }

        /// <summary>
        /// Written by FirePanoramaCompleteEvent. The shown code does not read it.
        /// </summary>
        protected Exception Exception;

        public virtual IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback, object state)
        {
            // StartPanorama runs through AsyncHelper, and EndStartPanorama completes it.
            return AsyncHelper.BeginMethod(StartPanorama, captureParameters, callback, state);
        }

        public virtual IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback)
        {
            // Same as the three-argument overload, with a null state object.
            return BeginStartPanorama(captureParameters, callback, null);
        }

        public virtual void EndStartPanorama(IAsyncResult asyncResult)
        {
            // Pass the IAsyncResult returned by BeginStartPanorama.
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual IAsyncResult BeginStopPanorama(AsyncCallback callback, object state)
        {
            // StopPanorama runs through AsyncHelper, and EndStopPanorama completes it.
            return AsyncHelper.BeginMethod(StopPanorama, callback, state);
        }

        public virtual IAsyncResult BeginStopPanorama(AsyncCallback callback)
        {
            return BeginStopPanorama(callback, null);
        }

        public virtual void EndStopPanorama(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
