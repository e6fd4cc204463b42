/*
 * Base for drivers that read the instrument's idle angles, either once or as a stream. Subclasses
 * implement the synchronous read and the start and stop of streaming, and this class wraps each in
 * a Begin/End pair through AsyncHelper. It owns two events: a subclass raises IdleAnglesChanged by
 * calling OnIdleAnglesChanged, and raises StreamingStateChanged only by assigning
 * CurrentStreamingState, whose setter fires it.
 */
using System;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base class with basic implementations for all ISsiIdleAngles methods.
    /// </summary>
    public abstract class SsiIdleAnglesBase : ISsiIdleAngles
    {
        /// <summary>
        /// Starts as SsiStreamingStopped; only subclasses can move it on, through the protected setter.
        /// </summary>
        private StreamingState currentStreamingState = StreamingState.SsiStreamingStopped;
        /// <summary>
        /// Backing delegate for StreamingStateChanged; it is null while no handler is attached.
        /// </summary>
        private EventHandler<StreamingStateChangedEventArgs> streamingStateChanged;
        /// <summary>
        /// Backing delegate for IdleAnglesChanged, invoked in this class only from
        /// OnIdleAnglesChanged.
        /// </summary>
        private EventHandler<IdleAnglesEventArgs> idleAnglesChanged;

        /// <summary>Currently streaming state</summary>
        public StreamingState CurrentStreamingState
        {
            get => currentStreamingState;
            protected set
            {
                // The field is stored before the event fires, so handlers reading
                // CurrentStreamingState see the new value. Every assignment raises the event, even
                // one that repeats the current state.
                currentStreamingState = value;
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        /// <inheritdoc/>
        public abstract SphericalAngles GetIdleAngles();

        /// <inheritdoc/>
        public virtual event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged
        {
            // The accessors are virtual. An override that does not update this field leaves
            // OnIdleAnglesChanged with no handlers to call.
            add { idleAnglesChanged += value; }
            remove { idleAnglesChanged -= value; }
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginGetIdleAngles(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetIdleAngles, callback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginGetIdleAngles(AsyncCallback callback)
        {
            return BeginGetIdleAngles(callback, null);
        }

        /// <inheritdoc/>
        public virtual SphericalAngles EndGetIdleAngles(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<SphericalAngles>(asyncResult);
        }

        /// <inheritdoc/>
        public abstract void StartStreamingIdleAngles();

        /// <inheritdoc/>
        public virtual IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback, object state)
        {
            // Nothing in this class updates CurrentStreamingState when streaming starts or stops.
            // Subclass Start and Stop implementations must assign it if listeners are to be told.
            return AsyncHelper.BeginMethod(StartStreamingIdleAngles, asyncCallback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginStartStreamingIdleAngles(AsyncCallback asyncCallback)
        {
            return BeginStartStreamingIdleAngles(asyncCallback, null);
        }

        /// <inheritdoc/>
        public virtual void EndStartStreamingIdleAngles(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }        

        /// <inheritdoc/>
        public abstract void StopStreamingIdleAngles();

        /// <inheritdoc/>
        public virtual IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod(StopStreamingIdleAngles, asyncCallback, state);
        }

        /// <inheritdoc/>
        public virtual IAsyncResult BeginStopStreamingIdleAngles(AsyncCallback asyncCallback)
        {
            return BeginStopStreamingIdleAngles(asyncCallback, null);
        }

        /// <inheritdoc/>
        public virtual void EndStopStreamingIdleAngles(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc/>
        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
        {
            add { streamingStateChanged += value; }
            remove { streamingStateChanged -= value; }
        }

        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            // Handlers run synchronously on the thread that set CurrentStreamingState. With no
            // subscribers, the null-conditional call does nothing.
            streamingStateChanged?.Invoke(sender, e);
        }

        /// <summary>
        ///     Raises the <see cref="IdleAnglesChanged" /> event.
        /// </summary>
        protected virtual void OnIdleAnglesChanged(object sender, IdleAnglesEventArgs e)
        {
            // Protected and virtual so subclass streaming code can raise the event or intercept
            // it. The sender is passed through as given rather than forced to this.
            idleAnglesChanged?.Invoke(sender, e);
        }

        /// <inheritdoc/>
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.IdleAngles;
    }
}
