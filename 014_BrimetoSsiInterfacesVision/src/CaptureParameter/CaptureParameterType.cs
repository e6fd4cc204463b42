namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Kinds of capture parameter. Values match CaptureParameterTypeProxy; the last four have no native value.
    /// </summary>
    public enum CaptureParameterType
    {
        WhiteBalance = 1,
        Brightness,
        Sharpness,
        VideoDigitalZoom,
        OpticalZoom,
        ImageFormat,
        Frame,
        ImageResolution,
        VideoResolution,
        FrameRateMaximum,
        VideoQuality = 12,
        PanoramaOverlap,
        BrightnessReferenceWindow = 15,
        DynamicRange,
        PanoramaExposureMode,
        PanoramaResolution,
    }
}
