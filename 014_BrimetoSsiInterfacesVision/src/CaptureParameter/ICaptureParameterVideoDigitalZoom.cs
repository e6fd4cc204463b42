namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Digital zoom step of a video stream; steps count from 1 to NumberOfSteps.
    /// </summary>
    public interface ICaptureParameterVideoDigitalZoom : IVideoCaptureParameter
    {
        int NumberOfSteps { get; }
        int ZoomStep { get; set; }
        double GetMagnification(int zoomStep);
    }
}
