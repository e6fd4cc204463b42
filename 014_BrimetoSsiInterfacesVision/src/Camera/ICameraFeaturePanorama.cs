using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Panorama;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Captures a panorama from panoramic capture parameters. The Begin/End pairs run StartPanorama
    /// and StopPanorama asynchronously.
    /// </summary>
    public interface ICameraFeaturePanorama : ICameraFeature
    {
        event EventHandler<PanoramaStateChangedEventArgs> PanoramaStateChanged;
        event EventHandler<PanoramaUpdateEventArgs> PanoramaImage;
        event EventHandler<PanoramaStatusUpdateEventArgs> PanoramaStatusUpdate;
        PanoramaState State { get; }
        void StartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);
        IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback, object state);
        IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback);
        void EndStartPanorama(IAsyncResult asyncResult);
        void StopPanorama();
        IAsyncResult BeginStopPanorama(AsyncCallback callback, object state);
        IAsyncResult BeginStopPanorama(AsyncCallback callback);
        void EndStopPanorama(IAsyncResult asyncResult);
        IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters);
    }
}
