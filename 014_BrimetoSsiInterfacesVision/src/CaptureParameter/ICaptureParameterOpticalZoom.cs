namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Optical zoom step; steps count from 0 to NumberOfSteps-1.
    /// </summary>
    public interface ICaptureParameterOpticalZoom : IImageCaptureParameter
    {
        int NumberOfSteps { get; }
        int ZoomStep { get; set; }
        double GetMagnification(int zoomStep);
    }
}
