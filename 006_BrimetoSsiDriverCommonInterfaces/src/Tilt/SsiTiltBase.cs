using System;
using System.Linq;
using System.Collections.Generic;

using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Tilt;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Tilt
{
    /// <summary>
    /// A base class for <see cref="ISsiTilt"/>
    /// </summary>
    public abstract class SsiTiltBase
        : ISsiTilt
    {
        // member variable for the streaming state
        private StreamingState m_streamingState;

        // streamingstatechanged event
        private EventHandler<StreamingStateChangedEventArgs> m_streamingStateChanged;

        // tiltstatechanged event
        private EventHandler<TiltStateChangedEventArgs> m_tiltStateChanged;

        // tiltchanged event
        private EventHandler<TiltChangedEventArgs> m_tiltChanged;

        /// <summary>
        /// Constructor
        /// </summary>
        protected SsiTiltBase()
        {
            // default down
            m_streamingState = StreamingState.SsiStreamingStopped;
        }

        /// <summary>
        /// Raised when <see cref="StreamingState"/> is changed
        /// </summary>
        public virtual event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
        {
            // Subscribing runs a lock-free compare-and-swap loop, so two threads adding handlers
            // at once cannot lose either one. The loop retries until the field still holds the
            // value the new delegate was built from.
            add
            {
                // The delegate field is never changed in place. Each pass builds a new combined
                // delegate from a snapshot and publishes it only if no other thread swapped the
                // field in the meantime.
                EventHandler<StreamingStateChangedEventArgs> eventHandler = null;
                var streamingStateChanged = m_streamingStateChanged;
                do
                {
                    eventHandler = streamingStateChanged;
                    // CompareExchange returns the value the field held before the call. A result
                    // that differs from the snapshot means another thread got in first, so the
                    // loop retries with that newer value.
                    streamingStateChanged = System.Threading.Interlocked.CompareExchange(ref m_streamingStateChanged, eventHandler + value, streamingStateChanged);
                } while (streamingStateChanged != eventHandler);
            }

            // Unsubscribing uses the same compare-and-swap loop. Removing a handler that was never
            // added leaves the delegate as it was, and removing the last one leaves the field
            // null.
            remove
            {
                EventHandler<StreamingStateChangedEventArgs> eventHandler = null;
                var streamingStateChanged = m_streamingStateChanged;
                do
                {
                    eventHandler = streamingStateChanged;
                    // Delegate subtraction takes away the last matching occurrence only, so a
                    // handler that was added twice must be removed twice.
                    streamingStateChanged = System.Threading.Interlocked.CompareExchange(ref m_streamingStateChanged, eventHandler - value, streamingStateChanged);
                } while (streamingStateChanged != eventHandler);
            }
        }

        /// <summary>
        /// Streaming state (stop, start, ...)
        /// </summary>
        public StreamingState StreamingState
        {
            get { return m_streamingState; }
            // The setter raises StreamingStateChanged on every assignment, even when the value is
            // the same as before. Handlers must tolerate repeated notifications of an unchanged
            // state.
            set
            {
                // The field is stored before the event is raised, so a handler that reads
                // StreamingState sees the new value.
                m_streamingState = value;
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Raises the <see cref="StreamingStateChanged"/> event
        /// </summary>
        /// <param name="sender"><see cref="SsiTiltBase"/></param>
        /// <param name="e"><see cref="StreamingStateChangedEventArgs"/></param>
        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a null reference. A handler removed
            // that late may still receive this one event.
            var handler = m_streamingStateChanged;
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Raised when the tilt state has changed
        /// </summary>
        public virtual event EventHandler<TiltStateChangedEventArgs> TiltStateChanged
        {
            // Same lock-free subscription pattern as StreamingStateChanged, applied to the tilt
            // state delegate.
            add
            {
                EventHandler<TiltStateChangedEventArgs> eventHandler = null;
                var tiltStateChanged = m_tiltStateChanged;
                do
                {
                    eventHandler = tiltStateChanged;
                    tiltStateChanged = System.Threading.Interlocked.CompareExchange(ref m_tiltStateChanged, eventHandler + value, tiltStateChanged);
                } while (tiltStateChanged != eventHandler);
            }

            remove
            {
                EventHandler<TiltStateChangedEventArgs> eventHandler = null;
                var tiltStateChanged = m_tiltStateChanged;
                do
                {
                    eventHandler = tiltStateChanged;
                    tiltStateChanged = System.Threading.Interlocked.CompareExchange(ref m_tiltStateChanged, eventHandler - value, tiltStateChanged);
                } while (tiltStateChanged != eventHandler);
            }
        }

        /// <summary>
        /// Raised when new tilt values are available
        /// </summary>
        public virtual event EventHandler<TiltChangedEventArgs> TiltChanged
        {
            // Same lock-free subscription pattern, applied to the tilt value delegate. This event
            // is raised for streamed readings, so it may be raised often.
            add
            {
                EventHandler<TiltChangedEventArgs> eventHandler = null;
                var tiltChanged = m_tiltChanged;
                do
                {
                    eventHandler = tiltChanged;
                    tiltChanged = System.Threading.Interlocked.CompareExchange(ref m_tiltChanged, eventHandler + value, tiltChanged);
                } while (tiltChanged != eventHandler);
            }

            remove
            {
                EventHandler<TiltChangedEventArgs> eventHandler = null;
                var tiltChanged = m_tiltChanged;
                do
                {
                    eventHandler = tiltChanged;
                    tiltChanged = System.Threading.Interlocked.CompareExchange(ref m_tiltChanged, eventHandler - value, tiltChanged);
                } while (tiltChanged != eventHandler);
            }
        }

        /// <summary>
        /// Gets the supported tilt states
        /// </summary>
        /// <returns>List of supported <see cref="TiltState"/></returns>
        public abstract IEnumerable<TiltState> ListSupportedTiltStates();

        /// <summary>
        /// Determines if the specified tilt state is supported
        /// </summary>
        /// <param name="tiltState">The state to check</param>
        /// <returns>true, if the specified tilt state is supported</returns>
        public virtual bool IsSupported(TiltState tiltState)
        {
            // Each call enumerates the derived class's list again, so an implementation that
            // builds the list on every call or asks the device for it pays that cost on every
            // check.
            return ListSupportedTiltStates().Contains(tiltState);
        }

        /// <summary>
        /// Gets the current tilt values in the device coordinate system.
        /// </summary>
        /// <remarks>It will start and stop streaming, if necessary.</remarks>
        /// <returns>The <see cref="LevelTilt">tilt values</see>.</returns>
        public abstract LevelTilt GetTilt();

        /// <summary>
        /// Start streaming the tilt values in the device coordinate system.
        /// </summary>
        /// <remarks>this provides an alternative to polling it using the <see cref="GetTilt"/> method.</remarks>
        public abstract void StartStreamingTiltValues();

        /// <summary>
        /// Stop streaming the tilt values
        /// </summary>
        public abstract void StopStreamingTiltValues();

        /// <summary>
        /// Initiates an asynchronous BeginGetTilt operation.
        /// </summary>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <param name="state">An object that contains state information for this request.</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetTilt(AsyncCallback callback, object state)
        {
            // The synchronous GetTilt runs through AsyncHelper. Any exception it throws is
            // expected to reach the caller when EndGetTilt is called.
            return AsyncHelper.BeginMethod(GetTilt, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous BeginGetTilt operation.
        /// </summary>
        /// <param name="callback">The System.AsyncCallback delegate.</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetTilt(AsyncCallback callback)
        {
            // A null state is passed, so AsyncState on the returned result is null.
            return BeginGetTilt(callback, null);
        }

        /// <summary>
        /// Ends an asynchronous BeginGetTilt operation.
        /// </summary>
        /// <param name="asyncResult">An System.IAsyncResult that represents the asynchronous operation, which could still be pending.</param>
        /// <returns>The result of the BeginMethod operation.</returns>
        public virtual LevelTilt EndGetTilt(IAsyncResult asyncResult)
        {
            // The type argument must match the return type of GetTilt, because the result is read
            // back as a LevelTilt.
            return AsyncHelper.EndMethod<LevelTilt>(asyncResult);
        }

        /// <summary>
        /// Initiates an asynchronous 'StartStreamingTiltValues' operation
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the 'StartStreamingTiltValues' operation is complete</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StartStreamingTiltValues, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous 'StartStreamingTiltValues' operation
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the 'StartStreamingTiltValues' operation is complete</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback)
        {
            return BeginStartStreamingTiltValues(callback, null);
        }

        /// <summary>
        /// Ends a pending async 'StartStreamingTiltValues' operation started with BeginStartStreamingTiltValues()
        /// </summary>
        /// <param name="asyncResult">The result object returned by the call to BeginStartStreamingTiltValues</param>
        public virtual void EndStartStreamingTiltValues(IAsyncResult asyncResult)
        {
            // Calling the End method is what waits for completion and surfaces any failure from
            // StartStreamingTiltValues, so callers should not skip it.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Initiates an asynchronous 'StopStreamingTiltValues' operation
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the 'StopStreamingTiltValues' operation is complete</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StopStreamingTiltValues, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous 'StopStreamingTiltValues' operation
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the 'StopStreamingTiltValues' operation is complete</param>
        /// <returns>An System.IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback)
        {
            return BeginStopStreamingTiltValues(callback, null);
        }

        /// <summary>
        /// Ends a pending async 'StopStreamingTiltValues' operation started with BeginStopStreamingTiltValues()
        /// </summary>
        /// <param name="asyncResult">The result object returned by the call to BeginStopStreamingTiltValues</param>
        public virtual void EndStopStreamingTiltValues(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #region implementation of ISsiInterface

        /// <summary>
        /// Gets the InterfaceType property
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed per base class. Callers use this value to decide which interface an object
            // implements, so derived classes cannot change it.
            get { return InterfaceType.Tilt; }
        }

        #endregion

        /// <summary>
        /// Raises the <see cref="TiltStateChanged"/> event
        /// </summary>
        /// <param name="e"><see cref="TiltStateChangedEventArgs"/> with information about the tilt state</param>
        protected virtual void OnTiltStateChanged(TiltStateChangedEventArgs e)
        {
            // Same snapshot-then-invoke pattern as the streaming event. Derived classes call this
            // when the device reports a new tilt state.
            var handler = m_tiltStateChanged;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Raises the <see cref="TiltChanged"/> event
        /// </summary>
        /// <param name="e"><see cref="TiltChangedEventArgs"/> with information about the tilt values</param>
        protected virtual void OnTiltChanged(TiltChangedEventArgs e)
        {
            // Derived classes call this for each new tilt reading. Handlers run on the caller's
            // thread, so a slow handler delays the next reading.
            var handler = m_tiltChanged;
            if (handler != null)
                handler(this, e);
        }
    }
}
