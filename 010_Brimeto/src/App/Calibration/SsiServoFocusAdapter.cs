using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Focuses the telescope of a connected total station to a slope distance.
    /// </summary>
    class SsiServoFocusAdapter : SsiServoFocusBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiServoFocusProxy _ssiServoFocus;

        public SsiServoFocusAdapter(TotalStationDevice sensor, ISsiInterfaceProxy servoFocusInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiServoFocus = ISsiServoFocusProxy.getSsiServoFocus(servoFocusInterfaceProxy);
        }

        public override void SetFocusDistance(double slopeDistance)
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiServoFocus.SetFocusDistance(slopeDistance);
        }
    }
}
