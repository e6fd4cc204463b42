/*
 * Base for drivers that control the track light. A subclass lists the states it supports and
 * implements synchronous get and set of the current state. This class adds a support check over
 * that list, plus Begin/End pairs that hand the get and set to AsyncHelper. Each End call takes
 * the IAsyncResult from its matching Begin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// This SSI interface provides access to the track light of the instrument.
    /// </summary>
    public abstract class SsiTrackLightBase : ISsiTrackLight
    {
        /// <inheritdoc />
        public abstract IEnumerable<TrackLightState> ListSupportedTrackLightStates();

        /// <inheritdoc />
        public virtual bool IsSupported(TrackLightState state)
        {
            // Re-queries the subclass's list on each call. It yields false for a state absent from
            // the list, and for any state when the list is empty. SetTrackLightState is abstract
            // here, so this class never applies the check before setting.
            return ListSupportedTrackLightStates().Contains(state);
        }

        /// <inheritdoc />
        public abstract TrackLightState GetTrackLightState();

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetTrackLightState(AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(GetTrackLightState, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetTrackLightState(AsyncCallback callback)
        {
            return BeginGetTrackLightState(callback, null);
        }

        /// <inheritdoc />
        public virtual TrackLightState EndGetTrackLightState(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<TrackLightState>(asyncResult);
        }

        /// <inheritdoc />
        public abstract void SetTrackLightState(TrackLightState state);

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetTrackLightState(TrackLightState trackLightState, AsyncCallback callback, object state)
        {
            // The parameter is named trackLightState because state already names the caller's
            // object for AsyncHelper. The two arguments must not be swapped.
            return AsyncHelper.BeginMethod(SetTrackLightState, trackLightState, callback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetTrackLightState(TrackLightState trackLightState, AsyncCallback callback)
        {
            return BeginSetTrackLightState(trackLightState, callback, null);
        }

        /// <inheritdoc />
        public virtual void EndSetTrackLightState(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <inheritdoc />
        public InterfaceType InterfaceType => InterfaceTypeTotalStation.TrackLight;
    }
}
