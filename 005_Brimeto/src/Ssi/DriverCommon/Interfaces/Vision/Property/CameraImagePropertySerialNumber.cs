using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera serial number property.
    /// </summary>
    public class CameraImagePropertySerialNumber : ICameraImagePropertySerialNumber
    {
        /// <summary>
        /// The serial is kept as an opaque string. Null or empty values are accepted.
        /// </summary>
        private string _serialNumber;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="serialNumber">Serial number.</param>
        public CameraImagePropertySerialNumber(string serialNumber)
        {
            // The value is stored unchanged, with no trimming or normalisation.
            SerialNumber = serialNumber;
        }

        /// <summary>
        /// Gets or sets the camera serial number.
        /// </summary>
        public string SerialNumber
        {
            get { return _serialNumber; }
            private set { _serialNumber = value; }
        }

        /// <summary>
        /// Returns the type of ImagingProperty.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.SerialNumber; }
        }
    }
}
