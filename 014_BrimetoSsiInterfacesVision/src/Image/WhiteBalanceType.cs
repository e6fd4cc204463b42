namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// White balance settings. Values match WhiteBalanceTypeProxy (Tungsten is its LightBulb);
    /// Fluorescent has no native value.
    /// </summary>
    public enum WhiteBalanceType
    {
        Automatic,
        Daylight,
        Tungsten,
        Neon,
        Cloudy,
        Fluorescent = 6,
    }
}
