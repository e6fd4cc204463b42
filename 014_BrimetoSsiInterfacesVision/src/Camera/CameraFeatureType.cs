/*
 * Provides the keys that ICamera.HasFeature and GetFeature take: the generic subclass binds a key
 * to its ICameraFeature interface, so GetFeature<T> can return that interface, and stores the name
 * that ToString shows. Neither class overrides Equals, so keys compare by reference and the static
 * fields are the shared instances.
 */
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
  
    public class CameraFeatureType
    {
        public static readonly CameraFeatureType<ICameraFeatureImage> Image = new CameraFeatureType<ICameraFeatureImage>("Image");            
        public static readonly CameraFeatureType<ICameraFeaturePanorama> Panoramic = new CameraFeatureType<ICameraFeaturePanorama>("Panorama");
        public static readonly CameraFeatureType<ICameraFeatureVideo> Video = new CameraFeatureType<ICameraFeatureVideo>("Video");            
        public static readonly CameraFeatureType<ICameraFeatureFocus> Focus = new CameraFeatureType<ICameraFeatureFocus>("Focus");            
    }

    public class CameraFeatureType<TCameraFeature> : CameraFeatureType where TCameraFeature : ICameraFeature
    {
        private readonly string name;

        public CameraFeatureType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
