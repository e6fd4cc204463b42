namespace App.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi;
    using Brimeto.Ssi.Connection;
    using Brimeto.Ssi.DriverCommon.Interfaces.StatusLight;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
    using Brimeto.Ssi.Interfaces.StatusLight;

    /// <summary>
    /// The status lights over the native status-light interface; the light-type and light-state
    /// enums have the proxy enums' order.
    /// </summary>
    internal class SsiStatusLightAdapter : SsiStatusLightBase
    {
        private readonly ProxySensor _sensor;
        private readonly ISsiStatusLightProxy _proxy;

        public SsiStatusLightAdapter(ProxySensor sensor, ISsiInterfaceProxy serviceImpl)
        {
            _sensor = sensor;
            CheckConnected();
            _proxy = ISsiStatusLightProxy.getSsiStatusLight(serviceImpl);
        }

        public override IEnumerable<StatusLightType> ListSupportedStatusLightTypes()
        {
            CheckConnected();
            return _proxy.listSupportedStatusLightTypes().Select(type => (StatusLightType)type).ToArray();
        }

        public override IStatusLightConfiguration CreateStatusLightConfiguration(StatusLightType type)
        {
            CheckConnected();
            using (IStatusLightConfigurationProxy configuration = _proxy.createStatusLightConfiguration((StatusLightTypeProxy)type))
            {
                return MapFromProxy(configuration);
            }
        }

        public override IEnumerable<IStatusLightConfiguration> GetStatusLightConfiguration()
        {
            CheckConnected();
            using (StatusLightConfigurationVector configuration = _proxy.getStatusLightConfiguration())
            {
                return configuration.Select(MapFromProxy).ToArray();
            }
        }

        public override void SetStatusLightConfiguration(IEnumerable<IStatusLightConfiguration> statusLightConfiguration)
        {
            if (statusLightConfiguration == null)
                throw new ArgumentNullException("statusLightConfiguration");
            CheckConnected();
            var configurations = new List<IStatusLightConfigurationProxy>();
            using (var vector = new StatusLightConfigurationVector())
            {
                foreach (IStatusLightConfiguration configuration in statusLightConfiguration)
                {
                    IStatusLightConfigurationProxy configurationProxy = _proxy.createStatusLightConfiguration((StatusLightTypeProxy)configuration.LightType);
                    configurationProxy.setLightState((StatusLightStateProxy)configuration.LightState);
                    configurationProxy.setBrightness(configuration.Brightness);
                    vector.Add(configurationProxy);
                    configurations.Add(configurationProxy);
                }
                _proxy.setStatusLightConfiguration(vector);
            }
            configurations.ForEach(configuration => configuration.Dispose());
        }

        private static IStatusLightConfiguration MapFromProxy(IStatusLightConfigurationProxy configuration)
        {
            return new StatusLightConfiguration((StatusLightType)configuration.getLightType(), configuration.getBrightness(),
                (StatusLightState)configuration.getLightState(), configuration.listSupportedStatusLightStates().Select(state => (StatusLightState)state));
        }

        private void CheckConnected()
        {
            if (_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
        }
    }
}
