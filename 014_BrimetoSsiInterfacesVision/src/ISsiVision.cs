using System.Collections.Generic;
using System.IO;

using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace Brimeto.Ssi.Interfaces.Vision
{
    /// <summary>
    /// This interface is for camera applications.
    /// </summary>
    public interface ISsiVision : ISsiInterface
    {
        /// <summary>
        /// Returns a list of all available and supported cameras.
        /// </summary>
        IEnumerable<CameraInformation> ListAvailableCameras();

        /// <summary>
        /// Lets callers test for a camera before calling GetCamera, which passes on the driver's
        /// SsiException when no camera has that id or none is connected. It takes the
        /// same CameraInformation values that ListAvailableCameras returns.
        /// </summary>
        bool HasCamera(CameraInformation cameraInformation);

        /// <summary>
        /// Gets a specific camera instance based on the camera information.
        /// </summary>
        /// <exception cref="Brimeto.Ssi.SsiException">The driver's, passed on when there is no camera with that id or no camera is connected</exception>
        /// <param name="cameraId"> camera id</param>
        ICamera GetCamera(CameraInformation cameraId);

        /// <summary>
        /// Decodes an image coded with H264.
        /// </summary>
        /// <param name="h264buffer"> Buffer that holds the coded image</param>
        /// <param name="width"> Width of the image </param>
         /// <param name="height"> Height of the image </param>
        Stream DecodeH264Frame(byte[] h264buffer, int width, int height);
    }
}
