namespace Brimeto.Ssi.Interfaces.StatusLight
{
    /// <summary>
    /// A status light of the sensor.
    /// </summary>
    public enum StatusLightType
    {
        RedLED,
        GreenLED,
        BlueLED,
        WhiteLED
    }
}
