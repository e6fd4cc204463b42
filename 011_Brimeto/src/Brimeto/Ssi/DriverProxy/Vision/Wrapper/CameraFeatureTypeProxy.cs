namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    ///     One or more of the values defined in the enum CameraFeatureTypeProxy. Defines authorized camera features.
    /// </summary>
    public enum CameraFeatureTypeProxy
    {
        /// <summary>
        ///     Providing the image grabbing feature.
        /// </summary>
        CFT_Image,

        /// <summary>
        ///     Providing the panorama feature.
        /// </summary>
        CFT_Panorama,

        /// <summary>
        ///     Providing the video feature.
        /// </summary>
        CFT_Video,

        /// <summary>
        ///     Providing the focus feature.
        /// </summary>
        CFT_Focus
    }
}
