using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Switches the track light of a connected total station. The managed and native states have
    /// the same values (On = 0, Off = 1), so they are cast.
    /// </summary>
    class SsiTrackLightAdapter : SsiTrackLightBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiTrackLightProxy _ssiTrackLight;

        public SsiTrackLightAdapter(TotalStationDevice sensor, ISsiInterfaceProxy trackLightInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiTrackLight = ISsiTrackLightProxy.getSsiTrackLight(trackLightInterfaceProxy);
        }

        public override IEnumerable<TrackLightState> ListSupportedTrackLightStates()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return _ssiTrackLight.listSupportedTrackLightStates().Select(state => (TrackLightState)state).ToList();
        }

        public override TrackLightState GetTrackLightState()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return (TrackLightState)_ssiTrackLight.getTrackLightState();
        }

        public override void SetTrackLightState(TrackLightState state)
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiTrackLight.setTrackLightState((TrackLightStateProxy)state);
        }
    }
}
