namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    /// 'FlipType'
    /// </summary>
    public enum FlipTypeProxy
    {
        /// <summary>
        /// The FT_NotFlipped
        /// </summary>
        FT_NotFlipped = 0,

        /// <summary>
        /// Image is horizontally and vertically flipped.
        /// </summary>
        FT_HorizontalAndVertical = 1
    }
}
