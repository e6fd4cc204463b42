/*
 * Holds the pose of the telescope relative to the instrument as three positions and three
 * rotations, tagged TelescopeRelativeToInstrument. The constructor is the only writer, so the six
 * values are fixed once built.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyExtrinsicTelescopeRelativeToInstrument : IImagePropertyExtrinsicTelescopeRelativeToInstrument
    {
        /// <summary>
        /// Every parameter is a double, so misordered arguments compile silently; values are copied
        /// as given without validation.
        /// </summary>
        public ImagePropertyExtrinsicTelescopeRelativeToInstrument(double positionX, double positionY, double positionZ, 
                                                                    double rotationX, double rotationY, double rotationZ)
        {
            PositionX = positionX;
            PositionY = positionY;
            PositionZ = positionZ;
            RotationX = rotationX;
            RotationY = rotationY;
            RotationZ = rotationZ;
        }

        /// <summary>
        /// Same tag for every instance, computed on each read.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.TelescopeRelativeToInstrument;

        public double PositionX { get; private set; }

        public double PositionY { get; private set; }

        public double PositionZ { get; private set; }

        public double RotationX { get; private set; }

        public double RotationY { get; private set; }

        public double RotationZ { get; private set; }
    }
}
