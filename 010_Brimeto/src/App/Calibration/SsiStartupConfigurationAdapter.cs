using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.StartupConfiguration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.StartupConfiguration;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Reads and sets how a connected total station starts up. No code names a startup mode, so
    /// the managed and native modes are passed on by value.
    /// </summary>
    class SsiStartupConfigurationAdapter : SsiStartupConfigurationBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiStartupConfigurationProxy _ssiStartupConfiguration;

        public SsiStartupConfigurationAdapter(TotalStationDevice sensor, ISsiInterfaceProxy startupConfigurationInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiStartupConfiguration = ISsiStartupConfigurationProxy.getSsiStartupConfiguration(startupConfigurationInterfaceProxy);
        }

        public override IEnumerable<StartupMode> ListSupportedStartupModes()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return _ssiStartupConfiguration.listSupportedStartupModes().Select(mode => (StartupMode)mode).ToList();
        }

        public override StartupMode GetStartupMode()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return (StartupMode)_ssiStartupConfiguration.getStartupMode();
        }

        public override void SetStartupMode(StartupMode startupMode)
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiStartupConfiguration.setStartupMode((StartupModeProxy)startupMode);
        }
    }
}
