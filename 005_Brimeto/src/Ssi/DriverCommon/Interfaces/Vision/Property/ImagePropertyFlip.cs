/*
 * Records one flip setting as an image property tagged Flip; the value is fixed at construction
 * and nothing outside the class can change it.
 */
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyFlip : IImagePropertyFlip
    {
        public ImagePropertyFlip(FlipType flipType)
        {
            FlipType = flipType;
        }

        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.Flip;

        public FlipType FlipType { get; private set; }
    }
}
