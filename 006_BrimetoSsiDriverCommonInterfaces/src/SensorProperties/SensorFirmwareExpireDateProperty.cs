/*
 * Mutable holder for a DateTime sensor property that is DateTime.MinValue until set.
 * SensorPropertyType is always FirmwareExpireDate, which is the key SsiSensorPropertiesBase
 * matches in its lookups.
 */
using System;
using Brimeto.Ssi.Interfaces.SensorProperties;

namespace Brimeto.Ssi.DriverCommon.Interfaces.SensorProperties
{
    public class SensorFirmwareExpireDateProperty : ISensorFirmwareExpireDateProperty
    {
        private DateTime _value;
        public DateTime Value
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
            get { return SensorPropertyType.FirmwareExpireDate; }
        }
    }
}
