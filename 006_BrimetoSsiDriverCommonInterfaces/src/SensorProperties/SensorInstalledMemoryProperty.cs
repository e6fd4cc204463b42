/*
 * Mutable holder for a long sensor property that is 0 until set. SensorPropertyType is always
 * InstalledMemory, which is the key SsiSensorPropertiesBase matches when it searches its property
 * list.
 */
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    public class SensorInstalledMemoryProperty : ISensorInstalledMemoryProperty
    {
        private long _value;
        public long Value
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
            get { return SensorPropertyType.InstalledMemory; }
        }
    }
}
