namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    ///     'FrameDecoderType'
    /// </summary>
    public enum FrameDecoderTypeProxy
    {
        /// <summary>
        ///     Unknown Decoder is selected
        /// </summary>
        FDT_UNKNOWN,

        /// <summary>
        ///     H264 Frames
        /// </summary>
        FDT_H264,

        /// <summary>
        ///     Jpeg Frames
        /// </summary>
        FDT_JPEG
    }
}
