using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Reads and sets the horizontal angle offset of a connected total station.
    /// </summary>
    class SsiHorizontalAngleAdjustmentAdapter : SsiHorizontalAngleAdjustmentBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiHorizontalAngleAdjustmentProxy _ssiHorizontalAngleAdjustment;

        public SsiHorizontalAngleAdjustmentAdapter(TotalStationDevice sensor, ISsiInterfaceProxy horizontalAngleAdjustmentInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiHorizontalAngleAdjustment = ISsiHorizontalAngleAdjustmentProxy.getSsiHorizontalAngleAdjustment(horizontalAngleAdjustmentInterfaceProxy);
        }

        public override void SetHorizontalAngleOffset(double horizontalAngleOffset)
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiHorizontalAngleAdjustment.setHorizontalAngleOffset(horizontalAngleOffset);
        }

        public override double GetHorizontalAngleOffset()
        {
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            return _ssiHorizontalAngleAdjustment.getHorizontalAngleOffset();
        }
    }
}
