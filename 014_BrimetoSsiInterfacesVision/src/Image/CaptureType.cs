namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Kind of a capture. Values match CaptureTypeProxy.
    /// </summary>
    public enum CaptureType
    {
        Image,
    }
}
