using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Resolution of a captured image, one of the supported resolutions.
    /// </summary>
    public interface ICaptureParameterImageResolution : IImageCaptureParameter, IPanoramicCaptureParameter
    {
        IEnumerable<Resolution> ListSupportedResolutions();
        bool IsSupported(Resolution imageResolution);
        Resolution Resolution { get; set; }
    }
}
