using System;
using System.Collections.Generic;

using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Capture is available as a blocking call or as a Begin/End pair. The overloads without
    /// parameters use the current camera settings. EndCaptureImage blocks until the image is
    /// captured and takes the IAsyncResult returned by BeginCaptureImage.
    /// </summary>
    public interface ICameraFeatureImage : ICameraFeature
    {
        /// <summary>
        /// Takes a picture with the current camera settings.
        /// </summary>
        ICapture CaptureImage();

        /// <summary>
        /// Takes a picture with the specified settings.
        /// This method blocks until the image is captured.
        /// </summary>
        ICapture CaptureImage(IEnumerable<IImageCaptureParameter> captureParameters);

        /// <summary>
        /// Takes a picture with the current camera settings.
        /// </summary>
        IAsyncResult BeginCaptureImage(AsyncCallback callback, object state);

        /// <summary>
        /// Takes a picture with the specified settings.
        /// </summary>
        IAsyncResult BeginCaptureImage(IEnumerable<IImageCaptureParameter> captureParameters, AsyncCallback callback, object state);

        /// <summary>
        /// Finishes the image capture.
        /// This method blocks until the image is captured.
        /// </summary>
        ICapture EndCaptureImage(IAsyncResult asyncResult);
    }
}
