namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    /// <summary>
    /// 'FocusType'
    /// </summary>
    public enum FocusTypeProxy
    {
        /// <summary>
        /// The FT_Automatic is a automatic focus.
        /// </summary>
        FT_Automatic = 0,

        /// <summary>
        /// The FT_Distance is a focus to a given distance.
        /// </summary>
        FT_Distance = 1
    }
}
