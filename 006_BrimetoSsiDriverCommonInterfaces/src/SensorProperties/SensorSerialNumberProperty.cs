/*
 * Mutable holder for a string sensor property that is null until assigned. SensorPropertyType is
 * always SerialNumber, which is the key SsiSensorPropertiesBase matches when it searches its
 * property list.
 */
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    public class SensorSerialNumberProperty : ISensorSerialNumberProperty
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
            get { return SensorPropertyType.SerialNumber; }
        }
    }
}
