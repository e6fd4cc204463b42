namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    /// 'Resolution'
    /// </summary>
    public enum ResolutionProxy
    {
        /// <summary>
        /// 2560 x 1920 pixels
        /// </summary>
        R_FiveMP,

        /// <summary>
        /// 2048 x 1536 pixels.
        /// </summary>
        R_QXGA,

        /// <summary>
        /// 1024 x 768 pixels
        /// </summary>
        R_XGA,

        /// <summary>
        /// 512 x 384 pixels
        /// </summary>
        R_XGA4TH,

        /// <summary>
        /// 256 x 192 pixels
        /// </summary>
        R_XGA16TH,

        /// <summary>
        /// 752 x 480 pixels
        /// </summary>
        R_WVGA752x480,

        /// <summary>
        /// 376 x 240 pixels
        /// </summary>
        R_WVGA4TH376x240,

        /// <summary>
        /// 184 x 120 pixels
        /// </summary>
        R_WVGA16TH184x120,

        /// <summary>
        /// 640 x 480 pixels
        /// </summary>
        R_VGA,

        /// <summary>
        /// 160 x 120 pixels
        /// </summary>
        R_QQVGA160x120,

        /// <summary>
        /// 320 x 240 pixels
        /// </summary>
        R_QVGA320x240
    }
}
