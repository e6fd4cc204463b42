using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Utilities.Frame;
using Brimeto.Ssi.Interfaces.Utilities.Types;

namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Area of a panorama to acquire; CreateFrame makes a frame of a listed type.
    /// </summary>
    public interface ICaptureParameterFrame : IPanoramicCaptureParameter
    {
        IEnumerable<FrameType> ListAllFrameTypes();
        IFrame Frame { get; set; }
        IFrame CreateFrame(FrameType frameType);
    }
}
