/*
 * Mutable holder for a string sensor property that is null until assigned. SensorPropertyType is
 * always Name, which is the key SsiSensorPropertiesBase matches in lookups.
 */
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    public class SensorNameProperty : ISensorNameProperty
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
            get { return SensorPropertyType.Name; }
        }
    }
}
