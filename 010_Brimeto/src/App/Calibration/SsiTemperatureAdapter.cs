using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Reads the temperature (degree Celsius) of a connected total station.
    /// </summary>
    class SsiTemperatureAdapter : SsiTemperatureBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiTemperatureProxy _ssiTemperature;

        public SsiTemperatureAdapter(TotalStationDevice sensor, ISsiInterfaceProxy temperatureInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiTemperature = ISsiTemperatureProxy.getSsiTemperature(temperatureInterfaceProxy);
        }

        public override double GetTemperature()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return _ssiTemperature.getTemperature();
        }
    }
}
