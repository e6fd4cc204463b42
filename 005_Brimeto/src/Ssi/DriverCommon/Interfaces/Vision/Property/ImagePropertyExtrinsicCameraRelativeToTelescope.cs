/*
 * Holds a fixed pose of the camera relative to the telescope as three positions and three
 * rotations, tagged CameraRelativeToTelescope. The constructor copies the six values into
 * properties with private setters, so it is their only writer and the pose stays as built for the
 * life of the object.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyExtrinsicCameraRelativeToTelescope : IImagePropertyExtrinsicCameraRelativeToTelescope
    {
        /// <summary>
        /// All six parameters are doubles, so swapping a position argument with a rotation argument
        /// still compiles; NaN or infinite values are stored unchecked.
        /// </summary>
        public ImagePropertyExtrinsicCameraRelativeToTelescope(double cameraPositionX, double cameraPositionY, double cameraPositionZ, 
                                                                double cameraRotationX, double cameraRotationY, double cameraRotationZ)
        { 
            CameraPositionX = cameraPositionX;
            CameraPositionY = cameraPositionY;
            CameraPositionZ = cameraPositionZ;
            CameraRotationX = cameraRotationX;
            CameraRotationY = cameraRotationY;
            CameraRotationZ = cameraRotationZ;
        }

        /// <summary>
        /// Expression-bodied, so it yields the same tag for every instance and needs no stored
        /// field.
        /// </summary>
        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.CameraRelativeToTelescope;

        public double CameraPositionX { get; private set; }

        public double CameraPositionY { get; private set; }

        public double CameraPositionZ { get; private set; }

        public double CameraRotationX { get; private set; }

        public double CameraRotationY { get; private set; }

        public double CameraRotationZ { get; private set; }
    }
}
