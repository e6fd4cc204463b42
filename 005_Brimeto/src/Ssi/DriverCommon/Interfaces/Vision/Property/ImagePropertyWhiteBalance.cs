/*
 * Records a white balance setting as an image property tagged WhiteBalance; the enum value is
 * stored as passed, even one outside its defined members, and cannot be changed from outside the
 * class.
 */
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyWhiteBalance : IImagePropertyWhiteBalance
    {
        public ImagePropertyWhiteBalance(WhiteBalanceType whiteBalanceType)
        {
            WhiteBalanceType = whiteBalanceType;
        }

        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.WhiteBalance;

        public WhiteBalanceType WhiteBalanceType { get; private set; }
    }
}
