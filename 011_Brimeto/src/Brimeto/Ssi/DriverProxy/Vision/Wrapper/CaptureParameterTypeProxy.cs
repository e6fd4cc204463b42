namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    ///     One of the values 'enum CaptureParameterTypeProxy'
    ///     Specifies what camera paramter should be used on image startup.
    ///
    ///     See ImageCaptureCameraInfo.            
    /// </summary>
    public enum CaptureParameterTypeProxy
    {
        /// <summary>
        ///     List of Focus on image startup.
        /// </summary>
        CPT_Focus,

        /// <summary>
        ///     List of WhiteBalance on image startup.
        /// </summary>
        CPT_WhiteBalance,

        /// <summary>
        ///     List of Brightness on image startup.
        /// </summary>
        CPT_Brightness,

        /// <summary>
        ///     List of Sharpness on image startup.
        /// </summary>
        CPT_Sharpness,

        /// <summary>
        ///     List of VideoDigitalZoom on image startup Camera enablement.
        /// </summary>
        CPT_VideoDigitalZoom,

        /// <summary>
        ///     List of OpticalZoom on image startup.
        /// </summary>
        CPT_OpticalZoom,

        /// <summary>
        ///     List of ImageFormat on image startup.
        /// </summary>
        CPT_ImageFormat,

        /// <summary>
        ///     List of MaxImageCount on image startup.
        /// </summary>
        CPT_Frame,

        /// <summary>
        ///     List of ImageResolution on image startup.
        /// </summary>
        CPT_ImageResolution,

        /// <summary>
        ///     List of ImageResolution on image startup.
        /// </summary>
        CPT_VideoResolution,

        /// <summary>
        ///     List of FrameRate on image startup.
        /// </summary>
        CPT_FrameRateMaximum,

        /// <summary>
        ///     stream mode
        /// </summary>
        CPT_VideoStreamMode,

        /// <summary>
        ///     Video quality
        /// </summary>
        CPT_VideoQuality,

        /// <summary>
        ///     overlap in degrees for panoramas.
        /// </summary>
        CPT_PanoramaOverlap,

        /// <summary>
        ///     file system path for panoramas if possible store all resulting images on the camera
        /// </summary>
        CPT_PanoramaFilePath
    }
}
