namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Names a property of the sensor.
    /// </summary>
    public class SensorPropertyType
    {
        private readonly string _name;

        public static readonly SensorPropertyType<ISensorFirmwareProperty> Firmware = new SensorPropertyType<ISensorFirmwareProperty>("Firmware");
        public static readonly SensorPropertyType<ISensorFirmwareExpireDateProperty> FirmwareExpireDate = new SensorPropertyType<ISensorFirmwareExpireDateProperty>("FirmwareExpireDate");
        public static readonly SensorPropertyType<ISensorFirmwareWarrantyDateProperty> FirmwareWarrantyDate = new SensorPropertyType<ISensorFirmwareWarrantyDateProperty>("FirmwareWarrantyDate");
        public static readonly SensorPropertyType<ISensorInstalledMemoryProperty> InstalledMemory = new SensorPropertyType<ISensorInstalledMemoryProperty>("InstalledMemory");
        public static readonly SensorPropertyType<ISensorModelProperty> Model = new SensorPropertyType<ISensorModelProperty>("Model");
        public static readonly SensorPropertyType<ISensorNameProperty> Name = new SensorPropertyType<ISensorNameProperty>("Name");
        public static readonly SensorPropertyType<ISensorSerialNumberProperty> SerialNumber = new SensorPropertyType<ISensorSerialNumberProperty>("SerialNumber");
        public static readonly SensorPropertyType<IFirmwareUpdateRecommendedProperty> FirmwareUpdateRecommended = new SensorPropertyType<IFirmwareUpdateRecommendedProperty>("FirmwareUpdateRecommended");

        protected SensorPropertyType(string name)
        {
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }

    /// <summary>
    /// A key bound to the type <typeparamref name="TSensorProperty"/> it stands for.
    /// </summary>
    public class SensorPropertyType<TSensorProperty> : SensorPropertyType where TSensorProperty : ISensorProperty
    {
        public SensorPropertyType(string name)
            : base(name)
        {
        }
    }
}
