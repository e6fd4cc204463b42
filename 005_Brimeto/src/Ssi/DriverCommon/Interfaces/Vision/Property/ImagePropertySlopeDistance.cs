/*
 * Holds one slope distance as a property tagged SlopeDistance; the double is stored without unit
 * or sign checks and stays fixed after construction.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertySlopeDistance : IImagePropertySlopeDistance
    {
        public ImagePropertySlopeDistance(double slopeDistance)
        {
            SlopeDistance = slopeDistance;
        }

        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.SlopeDistance;

        public double SlopeDistance { get; private set; }
    }
}
