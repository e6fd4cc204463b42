/*
 * Provides the keys that ICamera.HasProperty and GetProperty take. Each static field is an
 * ImagingPropertyType<T> whose type argument names the property interface, so GetProperty<T>
 * returns that interface without a cast, and whose string is what ToString shows. Neither class
 * overrides Equals, so a key matches only itself by reference.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    public class ImagingPropertyType
    {
        public static readonly ImagingPropertyType<ICameraImagePropertySerialNumber> SerialNumber = new ImagingPropertyType<ICameraImagePropertySerialNumber>("SerialNumber");
        public static readonly ImagingPropertyType<ICameraImagePropertyCameraId> CameraID = new ImagingPropertyType<ICameraImagePropertyCameraId>("CameraID");

        public static readonly ImagingPropertyType<ICameraImagePropertyOrientation> Orientation = new ImagingPropertyType<ICameraImagePropertyOrientation>("Orientation");
        /// <summary>
        /// The display name differs from the field name here: ToString gives "Calibration date",
        /// with a space and a lower-case d.
        /// </summary>
        public static readonly ImagingPropertyType<ICameraImagePropertyCalibrationDate> CalibrationDate = new ImagingPropertyType<ICameraImagePropertyCalibrationDate>("Calibration date");
        public static readonly ImagingPropertyType<ICameraImagePropertyCalibration> Calibration = new ImagingPropertyType<ICameraImagePropertyCalibration>("Calibration");
        public static readonly ImagingPropertyType<ICameraImagePropertyLens> Lens = new ImagingPropertyType<ICameraImagePropertyLens>("Lens");

        /// <summary>
        /// From here on the keys bind IImageProperty interfaces rather than the
        /// ICameraImageProperty interfaces used above.
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyJpegSettings> JpegSettings = new ImagingPropertyType<IImagePropertyJpegSettings>("Jpeg Settings");
        public static readonly ImagingPropertyType<IImagePropertyAperture> Aperture = new ImagingPropertyType<IImagePropertyAperture>("Aperture");
        public static readonly ImagingPropertyType<IImagePropertyExposure> Exposure = new ImagingPropertyType<IImagePropertyExposure>("Exposure");
        public static readonly ImagingPropertyType<IImagePropertyFlip> Flip = new ImagingPropertyType<IImagePropertyFlip>("Flip");
        public static readonly ImagingPropertyType<IImagePropertyWhiteBalance> WhiteBalance = new ImagingPropertyType<IImagePropertyWhiteBalance>("White Balance");
        public static readonly ImagingPropertyType<IImagePropertyExposureCompensation> ExposureCompensation = new ImagingPropertyType<IImagePropertyExposureCompensation>("Exposure Compensation");

        // Camera Image Intrisic (Planar) Properties 
        public static readonly ImagingPropertyType<IImagePropertyIntrinsic> Intrinsic = new ImagingPropertyType<IImagePropertyIntrinsic>("Intrinsic");
        /// <summary>
        /// Distortion and IntrinsicImage sit in the intrinsic group but bind separate interfaces,
        /// so each must be requested with its own key.
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyIntrinsicDistortion> Distortion = new ImagingPropertyType<IImagePropertyIntrinsicDistortion>("Distortion");
        public static readonly ImagingPropertyType<IImagePropertyIntrinsicImage> IntrinsicImage = new ImagingPropertyType<IImagePropertyIntrinsicImage>("Intrinsic Image");

        public static readonly ImagingPropertyType<IImagePropertyCameraSpecs> CameraSpecs = new ImagingPropertyType<IImagePropertyCameraSpecs>("Camera Specs");

        // Camera Image Extrinsic  Spatial relationship of camera/telescope/EDM Properties 
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope> CameraRelativeToTelescope = new ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope>("Camera Relative To Telescope");
        /// <summary>
        /// Each extrinsic key binds a distinct interface; the CameraRelativeToTelescope interface
        /// is the only one reused, by RelativeToTelescope below.
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicTelescopeRelativeToInstrument> TelescopeRelativeToInstrument = new ImagingPropertyType<IImagePropertyExtrinsicTelescopeRelativeToInstrument>("Telescope Relative To Instrument");
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicEdmRelativeToTelescope> EdmRelativeToTelescope = new ImagingPropertyType<IImagePropertyExtrinsicEdmRelativeToTelescope>("Edm Relative To Telescope");

        public static readonly ImagingPropertyType<IImagePropertySlopeDistance> SlopeDistance = new ImagingPropertyType<IImagePropertySlopeDistance>("Slope Distance");

        /// <summary>
        /// Digital and optical zoom steps have separate keys and interfaces, so
        /// GetProperty&lt;T&gt; returns a different type for each.
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyDigitalZoomStep> DigitalZoomStep = new ImagingPropertyType<IImagePropertyDigitalZoomStep>("Digital Zoom Step");

        public static readonly ImagingPropertyType<IImagePropertyOpticalZoomStep> OpticalZoomStep = new ImagingPropertyType<IImagePropertyOpticalZoomStep>("Optical Zoom Step");

        /// <summary>
        /// Binds the same interface as CameraRelativeToTelescope but is a separate object named
        /// "Relative to telescope", so by reference it is a different key.
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope> RelativeToTelescope = new ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope>("Relative to telescope");
    }

    /// <summary>
    /// The constraint limits keys to IImagingProperty types; ICamera.GetProperty&lt;T&gt; further
    /// requires T to be a reference type.
    /// </summary>
    public class ImagingPropertyType<TImagingProperty> : ImagingPropertyType where TImagingProperty : IImagingProperty
    {
        private readonly string name;

        /// <summary>
        /// The constructor is public, so new keys can be made outside this class, but a new one
        /// equals no existing field.
        /// </summary>
        public ImagingPropertyType(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Returns the name given at construction; the non-generic base has no override, so a bare
        /// ImagingPropertyType shows its type name.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
