namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    ///     One of the values 'enum FrameRateProxy'
    /// </summary>
    public enum FrameRateProxy
    {
        /// <summary>
        ///     0.5 frame per seconds
        /// </summary>
        FR_Fps05 = 5,

        /// <summary>
        ///     1 frame per seconds
        /// </summary>
        FR_Fps10 = 10,

        /// <summary>
        ///     1.5 frames per seconds
        /// </summary>
        FR_Fps15 = 15,

        /// <summary>
        ///     2 frames per seconds
        /// </summary>
        FR_Fps20 = 20,

        /// <summary>
        ///     2.5 frames per seconds
        /// </summary>
        FR_Fps25 = 25
    }
}
