using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Reads and sets the reticle brightness of a connected total station.
    /// </summary>
    class SsiReticleAdapter : SsiReticleBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiReticleProxy _ssiReticle;

        public SsiReticleAdapter(TotalStationDevice sensor, ISsiInterfaceProxy reticleInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiReticle = ISsiReticleProxy.getSsiReticle(reticleInterfaceProxy);
        }

        public override void SetReticleBrightness(int level)
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiReticle.setReticleBrightness(level);
        }

        public override int GetReticleBrightness()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return _ssiReticle.getReticleBrightness();
        }
    }
}
