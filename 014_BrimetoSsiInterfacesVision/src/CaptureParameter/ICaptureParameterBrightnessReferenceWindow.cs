namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Window the brightness is measured in, in normalized image coordinates (0 to 1).
    /// </summary>
    public interface ICaptureParameterBrightnessReferenceWindow : IGeneralCaptureParameter
    {
        double NormalizedCenterColumn { get; set; }
        double NormalizedCenterRow { get; set; }
        double NormalizedWindowSize { get; set; }
    }
}
