namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Kind of an exposure. Values match ExposureTypeProxy.
    /// </summary>
    public enum ExposureType
    {
        Automatic,
        Manual,
    }
}
