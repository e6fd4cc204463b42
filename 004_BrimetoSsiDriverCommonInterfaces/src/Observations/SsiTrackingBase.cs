using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Base class for <see cref="ISsiTracking"/>.
    /// </summary>
    public abstract class SsiTrackingBase : ISsiTracking
    {
        /// <summary>
        /// Starts as NotTracking in the constructor and changes only through the protected
        /// TrackingState setter, so every change made that way raises TrackingStateChanged.
        /// </summary>
        private TrackingState _state;

        /// <summary>
        /// Returns the tracking modes supported by the instrument.
        /// </summary>
        /// <returns></returns>
        public abstract IEnumerable<TrackingMode> ListSupportedTrackingModes();

        /// <summary>
        /// Returns true if the specified target is supported, otherwise false.
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public abstract bool IsTargetSupported(ITarget target);

        /// <summary>
        /// Returns true if the specified target is supported for the given speed, otherwise false.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="speed"></param>
        /// <returns></returns>
        public abstract bool IsTargetSupported(ITarget target, TrackingMode speed);

        /// <summary>
        /// Puts the instrument into tracking mode.
        /// </summary>
        public abstract void StartTracking();
        /// <summary>
        /// Puts the instrument into tracking mode at the given tracking speed.
        /// </summary>
        /// <param name="speed"></param>
        public abstract void StartTracking(TrackingMode speed);
        
        /// <summary>
        /// Stops tracking and returns to function mode.
        /// </summary>
        public abstract void StopTracking();

        /// <summary>
        /// Initializes a new instance of the <see cref="SsiTrackingBase"/> class.
        /// </summary>
        protected SsiTrackingBase()
        {
            // Assigned to the field directly rather than through the property, so constructing an
            // instance never raises TrackingStateChanged.
            _state = TrackingState.NotTracking;
        }

        /// <summary>
        /// Event that fires whenever the tracking state changes.
        /// </summary>
        public virtual event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;

        /// <summary>
        /// Gets the current tracking state.
        /// </summary>
        public virtual TrackingState TrackingState
        {
            get { return _state; }
            protected set
            {
                // The field is stored before the event is raised, so handlers that read
                // TrackingState see the new value. The setter does not compare with the old value,
                // so assigning the same state again still raises the event.
                _state = value;
                // The event is raised on whatever thread runs the setter, which can be the
                // background thread of a BeginStartTracking or BeginStopTracking call.
                OnTrackingStateChanged(this, new TrackingStateChangedEventArgs(value));
            }
        }

        /// <summary>
        /// Event that fires whenever a new tracking observation is available while in a tracking mode.
        /// </summary>
        public virtual event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;

        /// <summary>
        /// Returns true if the specified <code>TrackingMode</code> is supported, otherwise false.
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public virtual bool IsSupported(TrackingMode mode)
        {
            // ListSupportedTrackingModes is called again on every check, so a derived class that
            // queries the instrument there pays that cost each time. A null result would make
            // Contains throw.
            var supportedTrackingModes = ListSupportedTrackingModes();
            return supportedTrackingModes.Contains(mode);
        }

        /// <summary>
        /// Initiates a call to <see cref="StartTracking"/> that will return immediately and execute on a background thread.
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginStartTracking(AsyncCallback callback, object state)
        {
            // Runs the parameterless StartTracking overload on a background thread. The matching
            // EndStartTracking call completes the operation through AsyncHelper.EndMethod.
            return AsyncHelper.BeginMethod(StartTracking, callback, state);
        }

        /// <summary>
        /// Initiates a call to <see cref="StartTracking"/> that will return immediately and execute on a background thread.
        /// </summary>
        /// <param name="callback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginStartTracking(AsyncCallback callback)
        {
            return BeginStartTracking(callback, null);
        }

        /// <summary>
        /// Initiates a call to <see cref="StartTracking"/> that will return immediately and execute on a background thread.
        /// </summary>
        /// <param name="speed"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback, object state)
        {
            // The speed is passed through to the StartTracking(TrackingMode) overload on the
            // background thread.
            return AsyncHelper.BeginMethod(StartTracking, speed, callback, state);
        }

        /// <summary>
        /// Initiates a call to <see cref="StartTracking"/> that will return immediately and execute on a background thread.
        /// </summary>
        /// <param name="speed"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginStartTracking(TrackingMode speed, AsyncCallback callback)
        {
            return BeginStartTracking(speed, callback, null);
        }

        /// <summary>
        /// Completes an asynchronous call to <see cref="StartTracking"/>.
        /// </summary>
        /// <param name="asyncResult">An <see cref="IAsyncResult"/> that represents the outstanding operation.</param>
        public virtual void EndStartTracking(IAsyncResult asyncResult)
        {
            // Pass the IAsyncResult returned by one of the BeginStartTracking overloads.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Initiates a call to <see cref="StopTracking"/> that will return immediately and execute on a background thread.
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginStopTracking(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(StopTracking, callback, state);
        }

        /// <summary>
        /// Initiates a call to <see cref="StopTracking"/> that will return immediately and execute on a background thread.
        /// </summary>
        /// <param name="callback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginStopTracking(AsyncCallback callback)
        {
            return BeginStopTracking(callback, null);
        }
        /// <summary>
        /// Completes an asynchronous call to <see cref="StopTracking"/>.
        /// </summary>
        /// <param name="asyncResult">An <see cref="IAsyncResult"/> that represents the outstanding operation.</param>
        public virtual void EndStopTracking(IAsyncResult asyncResult)
        {
            // Pass the IAsyncResult returned by BeginStopTracking.
            AsyncHelper.EndMethod(asyncResult);
        }


        /// <summary>
        /// Fires the <see cref="TrackingStateChanged" /> event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Event arguments containing the new tracking state.</param>
        private void OnTrackingStateChanged(object sender, TrackingStateChangedEventArgs e)
        {
            // Fire the event. Event is null if there are no subscribers
            var handler = TrackingStateChanged;
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a NullReferenceException.
            if (handler != null)
                handler(sender, e);
        }

        /// <summary>
        /// Fires the <see cref="NewTrackingObservations" /> event.
        /// </summary>
        /// <param name="e">Event arguments that contain the tracking observations.</param>
        protected virtual void OnNewTrackingObservations(TrackingObservationsEventArgs e)
        {
            // Fire the event. Event is null if there are no subscribers.
            var handler = NewTrackingObservations;
            // Derived classes call this to publish observations. The sender is always this
            // instance, and the event is raised on the caller's thread.
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Gets the interface type.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Fixed for every tracking implementation. A derived class cannot override it because
            // it is not virtual.
            get { return InterfaceTypeTotalStation.Tracking; }
        }
    }
}
