using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Resolution of a video stream, one of the supported resolutions.
    /// </summary>
    public interface ICaptureParameterVideoResolution : IVideoCaptureParameter
    {
        IEnumerable<Resolution> ListSupportedResolutions();
        bool IsSupported(Resolution videoResolution);
        Resolution Resolution { get; set; }
    }
}
