namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// How an image is acquired with respect to its dynamic range.
    /// </summary>
    public enum DynamicRange
    {
    }
}
