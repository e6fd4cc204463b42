using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;

// ReSharper disable once CheckNamespace
namespace App.Calibration
{
    /// <summary>
    /// Reads the parameters of a connected total station's PPM correction.
    /// </summary>
    class SsiPpmCorrectionParameterAdapter : SsiPpmCorrectionParameterBase
    {
        private readonly TotalStationDevice _managedSensor;
        private readonly ISsiPpmCorrectionParameterProxy _ssiPpmCorrectionParameter;

        public SsiPpmCorrectionParameterAdapter(TotalStationDevice sensor, ISsiInterfaceProxy ppmCorrectionParameterInterfaceProxy)
        {
            _managedSensor = sensor;
            if (_managedSensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _ssiPpmCorrectionParameter = ISsiPpmCorrectionParameterProxy.getSsiPpmCorrectionParameter(ppmCorrectionParameterInterfaceProxy);
        }

        public override double CarrierWaveLength
        {
            get
            {
                if (_managedSensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                return _ssiPpmCorrectionParameter.getCarrierWaveLength();
            }
        }

        public override double RefractiveIndex
        {
            get
            {
                if (_managedSensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }
                return _ssiPpmCorrectionParameter.getRefractiveIndex();
            }
        }
    }
}
