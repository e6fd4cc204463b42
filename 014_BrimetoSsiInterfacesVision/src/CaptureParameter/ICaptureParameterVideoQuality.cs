namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Quality of a video stream in percent (e.g. for an MJPEG codec).
    /// </summary>
    public interface ICaptureParameterVideoQuality : IVideoCaptureParameter
    {
        double Quality { get; set; }
    }
}
