using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Exposure mode of a panorama, one of the supported modes.
    /// </summary>
    public interface ICaptureParameterPanoramaExposureMode : IPanoramicCaptureParameter
    {
        IEnumerable<PanoramaExposureMode> ListSupportedExposureModes();
        bool IsSupported(PanoramaExposureMode exposureMode);
        PanoramaExposureMode ExposureMode { get; set; }
    }
}
