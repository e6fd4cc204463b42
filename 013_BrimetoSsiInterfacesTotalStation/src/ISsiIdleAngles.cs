/*
 * Gives access to the instrument's idle angles in two ways: on demand through GetIdleAngles or its
 * Begin/End pair, or as a stream. The start and stop calls control the stream.
 * StreamingStateChanged and CurrentStreamingState report where the stream stands, while
 * IdleAnglesChanged carries the angle updates.
 */
using System;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Provides instrument idle angle services.
    /// </summary>
    public interface ISsiIdleAngles : ISsiInterface
    {
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        StreamingState CurrentStreamingState { get; }

        event EventHandler<IdleAnglesEventArgs> IdleAnglesChanged;

        SphericalAngles GetIdleAngles();

        System.IAsyncResult BeginGetIdleAngles(System.AsyncCallback callback, object state);

        System.IAsyncResult BeginGetIdleAngles(System.AsyncCallback callback);

        SphericalAngles EndGetIdleAngles(System.IAsyncResult asyncResult);

        /// <summary>
        /// Each Begin call here is completed by the End call of the same name, which receives the
        /// IAsyncResult that Begin returned.
        /// </summary>
        void StartStreamingIdleAngles();

        System.IAsyncResult BeginStartStreamingIdleAngles(System.AsyncCallback asyncCallback, object state);

        System.IAsyncResult BeginStartStreamingIdleAngles(System.AsyncCallback asyncCallback);

        void EndStartStreamingIdleAngles(System.IAsyncResult asyncResult);

        void StopStreamingIdleAngles();

        System.IAsyncResult BeginStopStreamingIdleAngles(System.AsyncCallback asyncCallback, object state);

        System.IAsyncResult BeginStopStreamingIdleAngles(System.AsyncCallback asyncCallback);

        void EndStopStreamingIdleAngles(System.IAsyncResult asyncResult);
    }
}
