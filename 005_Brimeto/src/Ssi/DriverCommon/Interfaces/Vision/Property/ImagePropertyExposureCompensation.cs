using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// The exposure compensation image property contains a value typically in the range of -3.0 to 3.0, with unit-less step values
    /// of 1/3. Stops can be adjusted by different step sizes. For example, 1 stop equals a value of 3.
    /// </summary>
    public class ImagePropertyExposureCompensation : IImagePropertyExposureCompensation
    {
        /// <summary>
        /// The value is stored in the 1/3-step unit. For example, +1 stop is 3 and -2/3 stop is -2.
        /// Values outside -3 to 3 are not rejected.
        /// </summary>
        private double _eValue;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="eValue">Exposure Value for the image property.</param>
        public ImagePropertyExposureCompensation(double eValue)
        {
            // No rounding to whole steps is done, so fractional values are kept as given.
            ExposureValue = eValue;
        }

        /// <summary>
        /// Returns the type of ImagingProperty.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.ExposureCompensation; }
        }

        /// <summary>
        /// Gets or sets the exposure for the image property.
        /// </summary>
        public double ExposureValue
        {
            get { return _eValue; }
            private set { _eValue = value; }
        }
    }
}
