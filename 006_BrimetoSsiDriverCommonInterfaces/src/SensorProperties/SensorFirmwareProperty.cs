/*
 * Mutable holder for a string sensor property that is null until assigned. SensorPropertyType is
 * always Firmware, which is the key SsiSensorPropertiesBase matches in its lookups.
 */
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    public class SensorFirmwareProperty : ISensorFirmwareProperty
    {
        private string _value;

        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

        public SensorPropertyType SensorPropertyType
        {
            get { return SensorPropertyType.Firmware; }
        }
    }
}
