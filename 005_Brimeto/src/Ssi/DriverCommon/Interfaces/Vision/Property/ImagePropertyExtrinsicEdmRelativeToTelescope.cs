/*
 * Holds the pose of the Edm relative to the telescope as three positions and three rotations,
 * tagged EdmRelativeToTelescope. Only the constructor writes these values, so each instance keeps
 * the pose it was built with.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyExtrinsicEdmRelativeToTelescope : IImagePropertyExtrinsicEdmRelativeToTelescope
    {
        /// <summary>
        /// Arguments are stored in parameter order, positions first and then rotations, with no
        /// range, unit or NaN checks.
        /// </summary>
        public ImagePropertyExtrinsicEdmRelativeToTelescope(double edmPositionX, double edmPositionY, double edmPositionZ, 
                                                            double edmRotationX, double edmRotationY, double edmRotationZ)
        {
            EdmPositionX = edmPositionX;
            EdmPositionY = edmPositionY;
            EdmPositionZ = edmPositionZ;
            EdmRotationX = edmRotationX;
            EdmRotationY = edmRotationY;
            EdmRotationZ = edmRotationZ;
        }

        /// <summary>
        /// Constant tag shared by every instance, naming which kind of property this object
        /// carries.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.EdmRelativeToTelescope;

        public double EdmPositionX { get; private set; }

        public double EdmPositionY { get; private set; }

        public double EdmPositionZ { get; private set; }

        public double EdmRotationX { get; private set; }

        public double EdmRotationY { get; private set; }

        public double EdmRotationZ { get; private set; }
    }
}
