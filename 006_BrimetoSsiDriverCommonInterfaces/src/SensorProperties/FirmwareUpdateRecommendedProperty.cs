/*
 * Mutable holder for a boolean sensor property that is false until set. SensorPropertyType is
 * always FirmwareUpdateRecommended, which is the key SsiSensorPropertiesBase matches when it
 * searches its property list.
 */
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    public class FirmwareUpdateRecommendedProperty : IFirmwareUpdateRecommendedProperty
    {
        private bool _value;
        public bool Value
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
            get { return SensorPropertyType.FirmwareUpdateRecommended; }
        }
    }
}
