using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Reads and sets the radio configuration of a connected total station. The managed and
    /// native radio modes have the same values, so they are cast.
    /// </summary>
    class SsiRadioConfigurationAdapter : SsiRadioConfigurationTSBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiRadioConfigurationTSProxy _ssiRadioConfiguration;

        public SsiRadioConfigurationAdapter(TotalStationDevice sensor, ISsiInterfaceProxy radioConfigurationInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiRadioConfiguration = ISsiRadioConfigurationTSProxy.getSsiRadioConfiguration(radioConfigurationInterfaceProxy);
        }

        public override IEnumerable<RadioMode> ListSupportedRadioModes()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return _ssiRadioConfiguration.listSupportedRadioModes().Select(mode => (RadioMode)mode).ToList();
        }

        public override IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode)
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            using (IRadioConfigurationTSProxy radioConfiguration = _ssiRadioConfiguration.createRadioConfiguration((RadioModeProxy)mode))
            {
                return MapRadioConfiguration(radioConfiguration);
            }
        }

        public override IRadioConfigurationTS GetRadioConfiguration()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return MapRadioConfiguration(_ssiRadioConfiguration.getRadioConfiguration());
        }

        /// <summary>
        /// The settings go to the instrument in a native configuration of the same mode.
        /// </summary>
        public override void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration)
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            using (IRadioConfigurationTSProxy nativeConfiguration = _ssiRadioConfiguration.createRadioConfiguration((RadioModeProxy)radioConfiguration.Mode))
            {
                nativeConfiguration.SetChannel(radioConfiguration.Channel);
                nativeConfiguration.SetNetworkId(radioConfiguration.NetworkId);
                _ssiRadioConfiguration.setRadioConfiguration(nativeConfiguration);
            }
        }

        private static RadioConfiguration MapRadioConfiguration(IRadioConfigurationTSProxy radioConfiguration)
        {
            return new RadioConfiguration((RadioMode)radioConfiguration.GetRadioMode(),
                radioConfiguration.GetChannelMin(), radioConfiguration.GetChannelMax(),
                radioConfiguration.GetNetworkIdMin(), radioConfiguration.GetNetworkIdMax(),
                radioConfiguration.GetChannel(), radioConfiguration.GetNetworkId());
        }
    }
}
