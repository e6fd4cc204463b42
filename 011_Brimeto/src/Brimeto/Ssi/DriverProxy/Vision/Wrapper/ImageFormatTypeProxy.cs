namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    ///     'ImageFormatType'
    /// </summary>
    public enum ImageFormatTypeProxy
    {
        /// <summary>
        ///     Jpeg image format.
        /// </summary>
        IFT_Jpeg,

        /// <summary>
        ///     Bmp image format.
        /// </summary>
        IFT_Bmp,

        /// <summary>
        ///     RGBA uncompressed image format.
        /// </summary>
        IFT_RgbaPixels32NoHeader,

        /// <summary>
        ///     RGB uncompressed image format.
        /// </summary>
        IFT_RGB_Tiff,

        /// <summary>
        ///     Raw image format.
        /// </summary>
        IFT_Raw,

        /// <summary>
        ///     H264 image format.
        /// </summary>
        IFT_H264
    }
}
