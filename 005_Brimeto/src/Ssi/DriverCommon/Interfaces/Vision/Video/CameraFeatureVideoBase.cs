using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Video;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Video
{
	/// <summary>
	/// Base class for all Video Features.
	/// Default implementation of ICameraFeatureVideo interface.
	/// </summary>
	public abstract class CameraFeatureVideoBase : ICameraFeatureVideo
	{
        /// <summary>
        /// These backing delegates are written only through the Interlocked loops in the event
        /// accessors below.
        /// </summary>
        private EventHandler<VideoStreamingUpdateEventArgs> _videoUpdate;
        private EventHandler<StreamingStateChangedEventArgs> _videoStreamingStateChanged;
		/// <summary>
		/// Streaming starts as Stopped, so the first change to any other state raises
		/// VideoStreamingStateChanged.
		/// </summary>
		private StreamingState _streamingState = StreamingState.SsiStreamingStopped;

		/// <summary>
		/// Default constructor for the class.
		/// </summary>
		protected CameraFeatureVideoBase()
		{
		}

		/// <summary>
		/// This method is called to start streaming video.
		/// </summary>
		/// <param name="captureParameters">Video capture parameters to use while streaming video.</param>
		public abstract void StartVideo(IEnumerable<IVideoCaptureParameter> captureParameters);

		/// <summary>
		/// This method is called to stop streaming video.
		/// </summary>
		public abstract void StopVideo();

		/// <summary>
		/// This method is called to change the video parameters.
		/// </summary>
		/// <param name="captureParameters">Video capture parameters to use while streaming video.</param>
		public abstract void ChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters);

		/// <summary>
		/// Checks if a CaptureParameterType is supported by the concrete camera.
		/// </summary>
		/// <param name="captureParameterType">Capture Parameter Type to check if it is supported.</param>
		/// <returns>True if supported Capture Parameter Type is supported; False otherwise.</returns>
		public abstract bool IsSupported(CaptureParameterType captureParameterType);

		/// <summary>
		/// Creates new instances of concrete Capture Parameter of a given CaptureParameterType.
		/// </summary>
		/// <param name="type">Type of Capture Parameter to create.</param>
		/// <returns>Instance of capture parameter.</returns>
		public abstract ICaptureParameter CreateCaptureParameter(CaptureParameterType type);

		/// <summary>
		/// Returns a list of Capture Parameter Types supported by the concrete camera for Image Capture.
		/// </summary>
		/// <returns>List of supported CaptureParameterTypes.</returns>
		public abstract IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes();

		/// <summary>
		/// Event for receiving streaming video images.
		/// </summary>
		public event EventHandler<VideoStreamingUpdateEventArgs> VideoUpdate
		{
			add
			{
				// This is a lock-free subscribe. The combined delegate is published only if the
				// field still holds the snapshot it was built from.
				var oldValue = _videoUpdate;
                var newValue = oldValue;
                do
				{
					oldValue = newValue;
                    // CompareExchange returns the field value it saw. If that differs from
                    // oldValue, another thread changed the field and the loop retries with the
                    // fresh value.
                    newValue = System.Threading.Interlocked.CompareExchange(ref _videoUpdate, oldValue + value, oldValue);
                } while (oldValue != newValue);
			}
			remove
			{
				// Lock-free unsubscribe, using the same retry pattern as add. Removing a handler
				// that was never added leaves the list unchanged.
				var oldValue = _videoUpdate;
                var newValue = oldValue;
				do
				{
					oldValue = newValue;
					newValue = System.Threading.Interlocked.CompareExchange(ref _videoUpdate, oldValue - value, oldValue);
				} while (oldValue != newValue);
			}
		}

		/// <summary>
		/// Event fired when the VideoStreamingState has changed.
		/// </summary>
		public event EventHandler<StreamingStateChangedEventArgs> VideoStreamingStateChanged
		{
			// Lock-free subscribe, using the same compare-and-swap retry as VideoUpdate.
			add
			{
				var oldValue = _videoStreamingStateChanged;
                var newValue = oldValue;
                do
				{
					oldValue = newValue;
                    newValue = System.Threading.Interlocked.CompareExchange(ref _videoStreamingStateChanged, oldValue + value, oldValue);
                } while (oldValue != newValue);
			}
			// Lock-free unsubscribe. The loop repeats until no other thread has changed the field
			// in between.
			remove
			{
				var oldValue = _videoStreamingStateChanged;
                var newValue = oldValue;
				do
				{
					oldValue = newValue;
					newValue = System.Threading.Interlocked.CompareExchange(ref _videoStreamingStateChanged, oldValue - value, oldValue);
				} while (oldValue != newValue);
			}
		}

		/// <summary>
		/// Gets or sets (protected) the streaming state of the Video Stream. Raises change events.
		/// </summary>
		public StreamingState VideoStreamingState
		{
			get
			{
				return _streamingState;
			}
			protected set
			{
				// Setting the current state again does nothing, so listeners are told only about
				// real transitions.
				if (value == _streamingState)
					return;
				_streamingState = value;
				// The handler runs on the thread that sets the state, before the setter returns.
				_videoStreamingStateChanged?.Invoke(this, new StreamingStateChangedEventArgs(_streamingState));
			}
		}
		
		/// <summary>
		/// Starts video streaming.
		/// </summary>
		/// <param name="videoCaptureParameters">Video capture parameters to use while streaming video.</param>
		/// <param name="callback">Callback invoked when the operation completes.</param>
		/// <param name="state">User state passed to the callback.</param>
		/// <returns>Result of the asynchronous operation.</returns>
		public virtual IAsyncResult BeginStartVideo(IEnumerable<IVideoCaptureParameter> videoCaptureParameters, AsyncCallback callback, object state)
		{
			// The work runs through AsyncHelper, and failures from StartVideo surface when
			// EndStartVideo is called with the returned IAsyncResult.
			return AsyncHelper.BeginMethod<IEnumerable<IVideoCaptureParameter>>(StartVideo, videoCaptureParameters, callback, state);
		}
		
		/// <summary>
		/// Starts video streaming.
		/// </summary>
		/// <param name="asyncResult">Result of the asynchronous operation.</param>
		public virtual void EndStartVideo(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		/// <summary>
		/// Stops video streaming.
		/// </summary>
		/// <param name="callback">Callback invoked when the operation completes.</param>
		/// <param name="state">User state passed to the callback.</param>
		/// <returns>Result of the asynchronous operation.</returns>
		public virtual IAsyncResult BeginStopVideo(AsyncCallback callback, object state)
		{
			// Uses the overload without an argument, because StopVideo takes no parameters.
			return AsyncHelper.BeginMethod(StopVideo, callback, state);
		}
		
		/// <summary>
		/// Stops video streaming.
		/// </summary>
		/// <param name="asyncResult">Result of the asynchronous operation.</param>
		public virtual void EndStopVideo(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		/// <summary>
		/// Changes video settings.
		/// </summary>
		/// <param name="captureParameters">Video capture parameters to use while streaming video.</param>
		/// <param name="callback">Callback invoked when the operation completes.</param>
		/// <param name="state">User state passed to the callback.</param>
		/// <returns>Result of the asynchronous operation.</returns>
		public virtual IAsyncResult BeginChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters, AsyncCallback callback, object state)
		{
			// Mirrors BeginStartVideo, but runs ChangeVideo with the new parameters.
			return AsyncHelper.BeginMethod<IEnumerable<IVideoCaptureParameter>>(ChangeVideo, captureParameters, callback, state);
		}
		
		/// <summary>
		/// Changes video settings.
		/// </summary>
		/// <param name="asyncResult">Result of the asynchronous operation.</param>
		public virtual void EndChangeVideo(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		/// <summary>
		/// Returns the type of CameraFeatureVideo: Video.
		/// </summary>
		public CameraFeatureType FeatureType { get { return CameraFeatureType.Video; } }

		/// <summary>
		/// Use this method to invoke events from derived classes.
		/// </summary>
		/// <param name="eventArgs">Event arguments.</param>
		protected void OnVideoUpdate(VideoStreamingUpdateEventArgs eventArgs)
		{
			// Handlers run on the calling thread. With no subscribers, the frame is dropped
			// silently.
			_videoUpdate?.Invoke(this, eventArgs);
		}
	}
}
