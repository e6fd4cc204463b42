using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Resolution of a panorama, one of the supported resolutions.
    /// </summary>
    public interface ICaptureParameterPanoramaResolution : IPanoramicCaptureParameter
    {
        IEnumerable<PanoramaResolution> ListSupportedResolutions();
        bool IsSupported(PanoramaResolution resolution);
        PanoramaResolution Resolution { get; set; }
    }
}
