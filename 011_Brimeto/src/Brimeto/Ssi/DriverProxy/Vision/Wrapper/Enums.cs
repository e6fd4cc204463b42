/*
 * Three enums list video streaming, white balance and zoom choices; each starts at zero and counts
 * up by one.
 */
namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper
{
    public enum VideoStreamModeProxy
    {
        VSM_UDP = 0,
        VSM_RTP
    };

    public enum WhiteBalanceTypeProxy
    {
        WBT_Automatic = 0,
        WBT_Daylight,
        WBT_LightBulb,
        WBT_Neon,
        WBT_Cloudy,
        /// <summary>
        /// Takes the value 5, since only each first member has an explicit number.
        /// </summary>
        WBT_AutomaticSimple
    };

    public enum ZoomTypeProxy
    {
        ZT_Incremental = 0,
        ZT_Variable
    };
}
