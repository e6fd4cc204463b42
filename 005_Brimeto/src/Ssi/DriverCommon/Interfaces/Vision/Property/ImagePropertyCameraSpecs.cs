using Brimeto.Ssi.Interfaces.Vision.Property;
using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    /// <summary>
    /// Camera pixel size.
    /// </summary>
    public class ImagePropertyCameraSpecs : IImagePropertyCameraSpecs, ICameraProperty
    {
        /// <summary>
        /// The pixel size is in meters. For example, a 3.45 micrometre pixel is 3.45e-6.
        /// </summary>
        double _pixelSize;

        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name="pixelSize">Camera pixel size</param>
        public ImagePropertyCameraSpecs(double pixelSize)
        {
            // No unit conversion is done, so a value given in micrometres would be read as meters.
            PixelSize = pixelSize;
        }

        /// <summary>
        /// Returns the type of ImagingProperty.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.CameraSpecs; }
        }

        /// <summary>
        /// Gets the pixel size of camera in meters.
        /// </summary>
        public double PixelSize 
        {
            get { return _pixelSize; }
            private set{_pixelSize = value;}
        }
    }
}
