/*
 * Provides the image-capture feature of a camera. Every public capture call goes through
 * CaptureImage, which guards the abstract CaptureImageInternal that derived drivers implement with
 * a busy flag. The parameterless overload passes an empty parameter sequence. The Begin/End pair
 * hands CaptureImage to AsyncHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
    public abstract class CameraFeatureImageBase : Brimeto.Ssi.Interfaces.Vision.Camera.ICameraFeatureImage
    {
        /// <summary>
        /// True only while CaptureImageInternal runs. A call that finds it set throws
        /// SensorBusyException instead of starting a second capture.
        /// </summary>
        private bool m_isCaptureRunning;

        public Brimeto.Ssi.Interfaces.Vision.Camera.CameraFeatureType FeatureType
        {
            get
            {
                return Brimeto.Ssi.Interfaces.Vision.Camera.CameraFeatureType.Image;
            }
        }

        public abstract bool IsSupported(CaptureParameterType captureParameterType);

        public abstract ICaptureParameter CreateCaptureParameter(CaptureParameterType type);

        public abstract IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();

        public ICapture CaptureImage()
        {
            // An empty sequence rather than null, so this path gives CaptureImageInternal an
            // enumerable.
            return CaptureImage(Enumerable.Empty<IImageCaptureParameter>());
        }

        public ICapture CaptureImage(IEnumerable<IImageCaptureParameter> captureParameters)
        {
            if (m_isCaptureRunning)
            {
                throw new Brimeto.Ssi.SensorBusyException("Capture image already running");
            }
            try
            {
                m_isCaptureRunning = true;
                return CaptureImageInternal(captureParameters);
            }
            finally
            {
                // Runs even when CaptureImageInternal throws. Otherwise one failed capture would
                // make every later call report busy.
                m_isCaptureRunning = false;
            }
        }

        protected abstract ICapture CaptureImageInternal(IEnumerable<IImageCaptureParameter> captureParameters);

        public virtual IAsyncResult BeginCaptureImage(AsyncCallback callback, object state)
        {
            // The asynchronous path still calls CaptureImage, so the busy check applies to it too.
            return AsyncHelper.BeginMethod(CaptureImage, callback, state);
        }

        public virtual IAsyncResult BeginCaptureImage(IEnumerable<IImageCaptureParameter> captureParameters, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod(CaptureImage, captureParameters, callback, state);
        }

        public virtual ICapture EndCaptureImage(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<ICapture>(asyncResult);
        }
    }
}
