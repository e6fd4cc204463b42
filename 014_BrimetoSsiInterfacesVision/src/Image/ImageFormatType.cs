namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Image formats. Values match ImageFormatTypeProxy; RawEncrypted has no native value.
    /// </summary>
    public enum ImageFormatType
    {
        Jpeg,
        Bmp,
        RgbaPixels32NoHeader,
        RgbTiff,
        Raw,
        H264,
        RawEncrypted,
    }
}
