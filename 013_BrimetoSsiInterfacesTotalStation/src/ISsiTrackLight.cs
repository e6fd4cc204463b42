using System.Collections.Generic;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation
{
    /// <summary>
    /// Provides track light services.
    /// </summary>
    /// <remarks>
    /// The direction the track light is pointing is measured using a compass. True north is zero degrees and is denoted by red. 
    /// Each successive red light rotates clock wise 45 degrees: north east, east, south east, south, south west, west, north west.
    /// </remarks>
    /// <example>
    /// If the track light is pointing northwest and you, standing over the instrument, are to rotate the instrument north or up, the lights 
    /// will rotate counter clockwise: south west, south, south east, east, north east, north, and north west.
    /// </example>
    public interface ISsiTrackLight : ISsiInterface
    {
        /// <summary>
        /// Lists the track light states this instrument accepts. Check it, or IsSupported, before
        /// calling SetTrackLightState.
        /// </summary>
        IEnumerable<TrackLightState> ListSupportedTrackLightStates();

        /// <summary>
        /// True when SetTrackLightState can be given this state.
        /// </summary>
        bool IsSupported(TrackLightState state);

        /// <summary>
        /// Reads whether the track light is on or off.
        /// </summary>
        TrackLightState GetTrackLightState();

        System.IAsyncResult BeginGetTrackLightState(System.AsyncCallback callback, object state);

        System.IAsyncResult BeginGetTrackLightState(System.AsyncCallback callback);

        TrackLightState EndGetTrackLightState(System.IAsyncResult asyncResult);

        /// <summary>
        /// Turns the track light on or off.
        /// </summary>
        void SetTrackLightState(TrackLightState state);

        /// <summary>
        /// The state parameter here is the async user state. The light state is trackLightState.
        /// </summary>
        System.IAsyncResult BeginSetTrackLightState(TrackLightState trackLightState, System.AsyncCallback callback, object state);

        System.IAsyncResult BeginSetTrackLightState(TrackLightState trackLightState, System.AsyncCallback callback);

        void EndSetTrackLightState(System.IAsyncResult asyncResult);
    }
}
