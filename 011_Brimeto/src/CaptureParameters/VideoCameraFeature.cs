/*
 * Exposes a camera's video feature on top of a driver video proxy. StartVideo and ChangeVideo
 * convert the public capture parameters into the proxy's vector form and forward them, and
 * StopVideo forwards directly. Each of the three has a Begin/End pair that runs the synchronous
 * method through AsyncHelper. Two listener bridge containers link the VideoUpdate and
 * VideoStreamingStateChanged events to the proxy's add and remove listener methods, so
 * subscriptions go through the driver. The streaming state is read from the proxy and mapped to
 * the public enum on every access.
 */
namespace CaptureParameters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Common.Bridge.Features;
    using Brimeto.Ssi.DriverProxy.Common.Wrapper;
    using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Vision.Camera;
    using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
    using Brimeto.Ssi.Interfaces.Vision.Video;

    internal class VideoCameraFeature : CameraFeature, ICameraFeatureVideo
    {
        /// <summary>
        /// Holds the VideoUpdate subscribers and is given the sensor plus the proxy's add and
        /// remove video update listener methods in the constructor.
        /// </summary>
        private readonly ListenerBridgeContainer<VideoStreamingUpdateEventArgs, VideoStreamingUpdateListener> videoUpdateEventBridgeContainer;
        /// <summary>
        /// Works the same way for VideoStreamingStateChanged, using the proxy's streaming state
        /// listener methods.
        /// </summary>
        private readonly ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener> streamingStateChangedListenerBridgeContainer;
        private readonly ICommunicatorProxy communicatorProxy;
        private ICameraFeatureVideoProxy proxyObject;

        /// <summary>
        /// The proxy goes to the base class tagged as the Video feature and is also kept here with
        /// its video-specific type, because the listener containers and the video calls need that
        /// type's methods.
        /// </summary>
        public VideoCameraFeature(ProxySensor driverSensor, ICameraFeatureVideoProxy proxyObject)
            : base(CameraFeatureType.Video, proxyObject)
        {
            this.proxyObject = proxyObject;
            this.videoUpdateEventBridgeContainer = new ListenerBridgeContainer<VideoStreamingUpdateEventArgs, VideoStreamingUpdateListener>(driverSensor, this.proxyObject.addVideoStreamingUpdateListener, this.proxyObject.removeVideoStreamingUpdateListener);
            this.streamingStateChangedListenerBridgeContainer = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(driverSensor, this.proxyObject.addStreamingStateChangedListener, this.proxyObject.removeStreamingStateChangedListener);
        }

        /// <summary>
        ///     Is raised when new video data is available
        /// </summary>
        public event EventHandler<VideoStreamingUpdateEventArgs> VideoUpdate
        {
            // Event accessors pass handlers straight to the container instead of keeping a
            // delegate field in this class.
            add { this.videoUpdateEventBridgeContainer.Add(value); }
            remove { this.videoUpdateEventBridgeContainer.Remove(value); }
        }

        /// <summary>
        ///     Is raised when the buffering state changes.
        /// </summary>
        public event EventHandler<StreamingStateChangedEventArgs> VideoStreamingStateChanged
        {
            add { this.streamingStateChangedListenerBridgeContainer.Add(value); }
            remove { this.streamingStateChangedListenerBridgeContainer.Remove(value); }
        }

        public StreamingState VideoStreamingState
        {
            // Uses the map shared with StreamingStateListener to turn the proxy value into
            // StreamingState; no result is cached.
            get { return StreamingStateListener.StreamingStateMap.Map.MapValueToKey(this.proxyObject.getVideoStreamingState()); }
        }

        /// <summary>
        ///     Starts a video from the device with the given video capture paramters asynchronous.
        /// </summary>
        /// <param name="captureParameters">The video capture paramters.</param>
        public void StartVideo(IEnumerable<IVideoCaptureParameter> captureParameters)
        {
            if (this.communicatorProxy != null)
            {
                this.proxyObject.setCommunicator(this.communicatorProxy);
            }

            // ProxyCamera.ToCaptureParameterVector turns the public parameters into the proxy's
            // vector form, the same conversion that ChangeVideo uses.
            this.proxyObject.startVideo(ProxyCamera.ToCaptureParameterVector(captureParameters));
        }

        public IAsyncResult BeginStartVideo(
            IEnumerable<IVideoCaptureParameter> videoCaptureParameters,
            AsyncCallback callback,
            object state)
        {
            // The lambda captures the parameter sequence, so it is enumerated only when
            // AsyncHelper runs the work, not when BeginStartVideo returns.
            return AsyncHelper.BeginMethod(() => this.StartVideo(videoCaptureParameters), callback, state);
        }

        public void EndStartVideo(IAsyncResult asyncResult)
        {
            // Pass the IAsyncResult returned by BeginStartVideo; completion is handled entirely by
            // AsyncHelper.EndMethod.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        ///     Stops reading of any video source.
        /// </summary>
        public void StopVideo()
        {
            this.proxyObject.stopVideo();
        }

        public IAsyncResult BeginStopVideo(AsyncCallback callback, object state)
        {
            // StopVideo takes no arguments, so the method group is passed directly instead of a
            // lambda.
            return AsyncHelper.BeginMethod(this.StopVideo, callback, state);
        }

        public void EndStopVideo(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        ///     Changes the video configuration of a reading video source without interrupting it.
        /// </summary>
        /// <param name="captureParameters">The new video parameters</param>
        public void ChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters)
        {
            // Forwards the converted parameters to the running video rather than stopping and
            // restarting it.
            this.proxyObject.changeVideo(ProxyCamera.ToCaptureParameterVector(captureParameters));
        }

        public IAsyncResult BeginChangeVideo(
            IEnumerable<IVideoCaptureParameter> captureParameters,
            AsyncCallback callback,
            object state)
        {
            // As with BeginStartVideo, captureParameters is enumerated only when the queued work
            // runs.
            return AsyncHelper.BeginMethod(() => this.ChangeVideo(captureParameters), callback, state);
        }

        public void EndChangeVideo(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
