/*
 * Carries a single JPEG quality number as an image property tagged JpegSettings; the constructor
 * stores it without clamping, so any double, negative or NaN included, is kept.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;
using Brimeto.Contracts.SpatialImaging;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyJpegSettings : IImagePropertyJpegSettings
    {
        public ImagePropertyJpegSettings(double quality) 
        {
            Quality = quality;
        }

        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.JpegSettings;

        public double Quality { get; private set; }
    }
}
