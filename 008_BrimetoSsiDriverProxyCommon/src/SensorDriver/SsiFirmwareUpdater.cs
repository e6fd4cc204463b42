/*
 * Forwards firmware-update calls to the sensor's SSI firmware-update proxy, which is fetched once
 * in the constructor. Initialize and FirmwareUpdate each check the sensor's connection state and
 * throw NotConnectedException unless it is Connected.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver
{
    internal class SsiFirmwareUpdater : SsiFirmwareUpdateBaseBeta
    {
        private readonly ProxySensor m_sensor;
        private readonly ISsiFirmwareUpdateProxy m_ssiFirmwareUpdate;

        public SsiFirmwareUpdater( ProxySensor sensor, ISsiInterfaceProxy sensorInterface )
        {
            m_sensor = sensor;
            m_ssiFirmwareUpdate = ISsiFirmwareUpdateProxy.getSsiFirmwareUpdate( sensorInterface );
        }

        public override void Initialize( string firmwareFile )
        {
            // Checked on every call rather than at construction, so an updater created earlier
            // still refuses to act once the sensor disconnects.
            if (m_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();

            m_ssiFirmwareUpdate.initialize( firmwareFile );
        }
        
        public override void FirmwareUpdate()
        {
            if (m_sensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            
            m_ssiFirmwareUpdate.firmwareUpdate();
        }


    }
}
