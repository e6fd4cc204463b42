/*
 * Describes one camera feature by its type key and lets callers check, list and create the capture
 * parameters that feature accepts.
 */
using System.Collections.Generic;

using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    public interface ICameraFeature
    {
        CameraFeatureType FeatureType { get; }

        bool IsSupported(CaptureParameterType captureParameterType);
        ICaptureParameter CreateCaptureParameter(CaptureParameterType type);
        IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();
    }
}
