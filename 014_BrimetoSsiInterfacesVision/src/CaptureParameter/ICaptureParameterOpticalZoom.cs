namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Optical zoom step; steps count from 1 to NumberOfSteps.
    /// </summary>
    public interface ICaptureParameterOpticalZoom : IImageCaptureParameter
    {
        int NumberOfSteps { get; }
        int ZoomStep { get; set; }
        double GetMagnification(int zoomStep);
    }
}
