using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Reads and sets the laser plummet brightness of a connected total station.
    /// </summary>
    class SsiLaserPlummetAdapter : SsiLaserPlummetBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiLaserPlummetProxy _ssiLaserPlummet;

        public SsiLaserPlummetAdapter(TotalStationDevice sensor, ISsiInterfaceProxy laserPlummetInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiLaserPlummet = ISsiLaserPlummetProxy.getSsiLaserPlummet(laserPlummetInterfaceProxy);
        }

        public override void SetBrightness(int brightness)
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiLaserPlummet.setBrightness(brightness);
        }

        public override int GetBrightness()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return _ssiLaserPlummet.getBrightness();
        }
    }
}
