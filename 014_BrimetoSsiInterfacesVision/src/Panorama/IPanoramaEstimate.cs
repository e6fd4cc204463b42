using Brimeto.Ssi.Interfaces.Utilities.Time;

namespace Brimeto.Ssi.Interfaces.Vision.Panorama
{
    /// <summary>
    /// Progress and time estimate of a panorama; Progress is in percent.
    /// </summary>
    public interface IPanoramaEstimate
    {
        int ImagesCompleted { get; }
        int ImagesTotal { get; }
        ITimeEstimate TimeEstimate { get; }
        int Progress { get; }
    }
}
