/*
 * Stores the basic pinhole-style parameters of an image, its pixel width and height plus principal
 * distance and principal point, as a property tagged Intrinsic. Sizes are integers while the other
 * three values are doubles, and only the constructor assigns them.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyIntrinsic : IImagePropertyIntrinsic
    {
        /// <summary>
        /// Nothing checks that the principal point lies inside the image or that sizes are
        /// positive; a 640 by 480 image given a principal point at column 700 keeps that value
        /// unchanged.
        /// </summary>
        public ImagePropertyIntrinsic(int widthInPixel, int heightInPixel, double principalDistanceInPixel, double principalPointColumnInPixel, double principalPointRowInPixel)
        {
            WidthInPixel = widthInPixel;
            HeightInPixel = heightInPixel;
            PrincipalDistanceInPixel = principalDistanceInPixel;
            PrincipalPointColumnInPixel = principalPointColumnInPixel;
            PrincipalPointRowInPixel = principalPointRowInPixel;
        }

        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.Intrinsic;

        public int WidthInPixel { get; private set; }

        public int HeightInPixel { get; private set; }

        public double PrincipalDistanceInPixel { get; private set; }

        public double PrincipalPointColumnInPixel { get; private set; }

        public double PrincipalPointRowInPixel { get; private set; }
    }
}
