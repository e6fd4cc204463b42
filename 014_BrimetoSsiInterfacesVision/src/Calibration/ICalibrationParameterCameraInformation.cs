using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Calibration;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace Brimeto.Ssi.Interfaces.Vision.Calibration
{
    /// <summary>
    /// The settable CameraInformation picks the camera this calibration applies to. IsSupported and
    /// ListSupportedCameras report which values an implementation accepts.
    /// </summary>
    public interface ICalibrationParameterCameraInformation : ICalibrationParameter
    {
        /// <summary>
        /// Information about the camera this calibration refers to
        /// </summary>
        CameraInformation CameraInformation { get; set; }

        /// <summary>
        /// Returns a list of all supported cameras
        /// </summary>
        IEnumerable<CameraInformation> ListSupportedCameras();

        /// <summary>
        /// Checks if a given camera is supported by this implementation.
        /// </summary>
        bool IsSupported(CameraInformation cameraInformation);
    }
}
