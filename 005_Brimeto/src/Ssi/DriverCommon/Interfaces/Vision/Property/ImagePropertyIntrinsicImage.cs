/*
 * Describes how an output image relates to a source region, storing the region's column, row,
 * width and height and the output image's width and height, tagged IntrinsicImage. Only the
 * constructor writes these values.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyIntrinsicImage : IImagePropertyIntrinsicImage
    {
        /// <summary>
        /// Source region arguments come first, then image size; all six are ints, so a misordered
        /// call compiles and is stored as is.
        /// </summary>
        public ImagePropertyIntrinsicImage(int sourceColumnInPixel, int sourceRowInPixel, int sourceWidthInPixel, int sourceHeightInPixel,
                                            int imageWidth, int imageHeight)
        { 
            SourceColumnInPixel = sourceColumnInPixel;
            SourceRowInPixel = sourceRowInPixel;
            SourceWidthInPixel = sourceWidthInPixel;
            SourceHeightInPixel = sourceHeightInPixel;
            ImageWidth = imageWidth;
            ImageHeight = imageHeight;
        }

        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.IntrinsicImage;

        /// <summary>
        /// Declared before the source properties although the constructor takes them last; callers
        /// must follow the parameter order, not this one.
        /// </summary>
        public int ImageWidth { get; private set; }

        public int ImageHeight { get; private set; }

        public int SourceColumnInPixel { get; private set; }

        public int SourceRowInPixel { get; private set; }

        public int SourceWidthInPixel { get; private set; }

        public int SourceHeightInPixel { get; private set; }
    }
}
