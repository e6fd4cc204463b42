using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// A focal length is the distance over which initially parallel rays of light are converged into a single point by a lens
    /// or curved mirror. An F number express the ratio of the focal length of a lens to the diameter of the entrance pupil.
    /// </summary>
    public class ImagePropertyAperture : IImagePropertyAperture
    {
        /// <summary>
        /// The F number is stored as given. Zero or negative values are not rejected.
        /// </summary>
        private double _focalNumber;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="focalNumber">F number of the lens.</param>
        public ImagePropertyAperture(double focalNumber)
        {
            // An aperture of f/2.8 is passed as 2.8, not as a focal length or a pupil diameter.
            FocalNumber = focalNumber;
        }

        /// <summary>
        /// Returns the type of ImagingProperty.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.Aperture; }
        }

        /// <summary>
        /// Gets or sets the focal number for the image property.
        /// </summary>
        public double FocalNumber
        {
            get { return _focalNumber; }
            private set { _focalNumber = value; }
        }
    }
}
