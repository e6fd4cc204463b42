/*
 * Wraps an exposure as an image property tagged Exposure; the constructor stores the reference
 * exactly as passed, with no null check, and the private setter stops anything outside the class
 * from reassigning it.
 */
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyExposure : IImagePropertyExposure
    {
        public ImagePropertyExposure(IExposure exposure)
        {
            Exposure = exposure;
        }

        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.Exposure;

        public IExposure Exposure { get; private set; }
    }
}
