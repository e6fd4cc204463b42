namespace Brimeto.Ssi.Interfaces.Vision.Video
{
    /// <summary>
    /// Frame rates in frames per second. Values match FrameRateProxy.
    /// </summary>
    public enum FrameRate
    {
        Fps05 = 5,
        Fps10 = 10,
        Fps15 = 15,
        Fps20 = 20,
        Fps25 = 25,
    }
}
