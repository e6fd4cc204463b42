namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    /// One of the values 'enum ImagingPropertyTypeProxy'.
    /// </summary>
    /// <remarks>
    /// Defines the property type.
    /// </remarks>
    public enum ImagingPropertyTypeProxy
    {
        /// <summary>
        /// Serial number
        /// </summary>
        IPT_SerialNumber,

        /// <summary>
        /// Inspectable ID
        /// </summary>
        IPT_CameraID,

        /// <summary>
        /// Inspectable orientation
        /// </summary>
        IPT_Orientation,

        /// <summary>
        /// Last calibration date
        /// </summary>
        IPT_CalibrationDate,

        /// <summary>
        /// Calibration
        /// </summary>
        IPT_Calibration,

        /// <summary>
        /// Lens
        /// </summary>
        IPT_Lens,

        /// <summary>
        /// Jpeg settings
        /// </summary>
        IPT_JpegSettings,

        /// <summary>
        /// Aperture
        /// </summary>
        IPT_Aperture,

        /// <summary>
        /// Exposure
        /// </summary>
        IPT_Exposure,

        /// <summary>
        /// Is flipped
        /// </summary>
        IPT_Flip,

        /// <summary>
        /// White balance
        /// </summary>
        IPT_WhiteBalance,

        /// <summary>
        /// EV
        /// </summary>
        IPT_ExposureCompensation,

        /// <summary>
        /// Lens Intrinsic Parameters
        /// </summary>
        IPT_Intrinsic,

        /// <summary>
        /// Lens Distortion coefficients
        /// </summary>
        IPT_Distortion,

        /// <summary>
        /// Lens related image intrinsic parameters
        ///
        ///Defined only when image from that camera
        /// </summary>
        IPT_IntrinsicImage,

        /// <summary>
        /// Lens Perspective center
        /// </summary>
        IPT_CameraSpecs,

        /// <summary>
        /// Camera relative to instrument origin
        ///
        ///Defined only when image from camera
        /// </summary>
        IPT_CameraRelativeToTelescope,

        /// <summary>
        /// Telescope relative to instrument origin
        ///
        ///Defined only when image from camera
        /// </summary>
        IPT_TelescopeRelativeToInstrument,

        /// <summary>
        /// EDM relative to instrument origin
        ///
        ///Defined only when image from camera
        /// </summary>
        IPT_EdmRelativeToTelescope,

        /// <summary>
        /// Slope Distance
        ///
        ///Defined only when point cloud is grabbed
        /// </summary>
        IPT_SlopeDistance,

        /// <summary>
        /// Digital zoom step
        /// </summary>
        IPT_DigitalZoomStep,

        /// <summary>
        /// Optical zoom step
        /// </summary>
        IPT_OpticalZoomStep
    }
}
