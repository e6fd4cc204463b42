/*
 * Records one optical zoom step as an integer property tagged OpticalZoomStep; zero and negative
 * steps are stored as given and cannot be changed afterwards.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyOpticalZoomStep : IImagePropertyOpticalZoomStep
    {
        public ImagePropertyOpticalZoomStep(int zoomStep)
        {
            ZoomStep = zoomStep;
        }

        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.OpticalZoomStep;

        public int ZoomStep { get; private set; }
    }
}
