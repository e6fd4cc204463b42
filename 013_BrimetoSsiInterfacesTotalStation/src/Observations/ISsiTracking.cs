using System;
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Provides tracking services and information.
    /// </summary>
    public interface ISsiTracking : ISsiInterface
    {
        /// <summary>
        /// Is triggered when the tracking state changes.
        /// </summary>
        event EventHandler<TrackingStateChangedEventArgs> TrackingStateChanged;

        /// <summary>
        /// Gets the current tracking state.
        /// </summary>
        TrackingState TrackingState { get; }

        /// <summary>
        /// Is triggered when new tracking observations become available.
        /// </summary>
        event EventHandler<TrackingObservationsEventArgs> NewTrackingObservations;

        /// <summary>
        /// Returns a list of supported tracking modes.
        /// </summary>
        IEnumerable<TrackingMode> ListSupportedTrackingModes();

        /// <summary>
        /// Whether the specified tracking mode is supported.
        /// </summary>
        /// <param name="mode">An instance of <see cref="TrackingMode"/>.</param>
        bool IsSupported(TrackingMode mode);

        /// <summary>
        /// Whether the specified target can be tracked.
        /// </summary>
        /// <param name="target">An instance of <see cref="Brimeto.Ssi.Interfaces.TotalStation.Targets.ITarget"/>.</param>
        bool IsTargetSupported(ITarget target);

        /// <summary>
        /// Whether the specified target can be tracked with the specified tracking mode.
        /// </summary>
        /// <param name="target">An instance of <see cref="Brimeto.Ssi.Interfaces.TotalStation.Targets.ITarget"/>.</param>
        /// <param name="speed">An instance of <see cref="TrackingMode"/>.</param>
        bool IsTargetSupported(ITarget target, TrackingMode speed);

        /// <summary>
        /// Starts tracking.
        /// </summary>
        void StartTracking();

        /// <summary>
        /// Starts tracking with the specified tracking mode.
        /// </summary>
        /// <param name="mode">An instance of <see cref="TrackingMode"/>.</param>
        void StartTracking(TrackingMode mode);

        /// <summary>
        /// Begins an asynchronous call to start tracking.
        /// </summary>
        System.IAsyncResult BeginStartTracking(System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous call to start tracking.
        /// </summary>
        System.IAsyncResult BeginStartTracking(System.AsyncCallback callback);

        /// <summary>
        /// Begins an asynchronous call to start tracking with the specified tracking mode.
        /// </summary>
        /// <param name="mode">An instance of <see cref="TrackingMode"/>.</param>
        System.IAsyncResult BeginStartTracking(TrackingMode mode, System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous call to start tracking with the specified tracking mode.
        /// </summary>
        /// <param name="mode">An instance of <see cref="TrackingMode"/>.</param>
        System.IAsyncResult BeginStartTracking(TrackingMode mode, System.AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call to start tracking.
        /// </summary>
        /// <param name="asyncResult"></param>
        void EndStartTracking(System.IAsyncResult asyncResult);

        /// <summary>
        /// Stops tracking.
        /// </summary>
        void StopTracking();

        /// <summary>
        /// Begins an asynchronous call to stop tracking.
        /// </summary>
        System.IAsyncResult BeginStopTracking(System.AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous call to stop tracking.
        /// </summary>
        System.IAsyncResult BeginStopTracking(System.AsyncCallback callback);

        /// <summary>
        /// Ends an asynchronous call to stop tracking.
        /// </summary>
        /// <param name="asyncResult"></param>
        void EndStopTracking(System.IAsyncResult asyncResult);
    }
}
