using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Video;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Highest frame rate of a video stream, one of the supported rates.
    /// </summary>
    public interface ICaptureParameterFrameRateMaximum : IVideoCaptureParameter
    {
        IEnumerable<FrameRate> ListSupportedFrameRates();
        bool IsSupported(FrameRate frameRate);
        FrameRate FrameRateMaximum { get; set; }
    }
}
