using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Reads the pressure (kPa) of a connected total station.
    /// </summary>
    class SsiPressureAdapter : SsiPressureBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiPressureProxy _ssiPressure;

        public SsiPressureAdapter(TotalStationDevice sensor, ISsiInterfaceProxy pressureInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiPressure = ISsiPressureProxy.getSsiPressure(pressureInterfaceProxy);
        }

        public override double GetPressure()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return _ssiPressure.getPressure();
        }
    }
}
