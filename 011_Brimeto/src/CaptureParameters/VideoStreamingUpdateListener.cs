/*
 * Receives video streaming updates from the driver proxy and raises them as .NET events. Each
 * incoming event's image capture is cloned, wrapped in an ImageCapture and queued on a processing
 * queue, whose worker invokes the current EventHandler. Exceptions from handlers are logged
 * through the sensor of EventInvokeQueue and reported to EventHandlerExceptionNotifier instead of
 * being rethrown.
 */
namespace CaptureParameters
{
    using System;

    using Brimeto.Ssi;
    using Brimeto.Ssi.DriverCommon;
    using Brimeto.Ssi.Interfaces.Vision.Video;
    using Brimeto.Ssi.DriverProxy.Common.Bridge;
    using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
    using Brimeto.Ssi.Interfaces.Vision.Image;

    internal class VideoStreamingUpdateListener : IVideoStreamingUpdateListenerProxy, IListenerBridge<VideoStreamingUpdateEventArgs>
    {
        private ProcessingQueue<ImageCapture> updatedStreamImageQueue;
        private IEventInvokeQueue<VideoStreamingUpdateEventArgs> eventInvokeQueue;
        private EventHandler<VideoStreamingUpdateEventArgs> eventHandler;
        
        public VideoStreamingUpdateListener()
        {
            this.updatedStreamImageQueue = new ProcessingQueue<ImageCapture>();
            // At most two frames can wait for delivery; ProcessingQueue decides what happens to a
            // frame that arrives when the queue is full.
            this.updatedStreamImageQueue.MaxQueueSize = 2;
            this.updatedStreamImageQueue.DoWork += StreamDataReadyQueueDoWork;
        }

        private void StreamDataReadyQueueDoWork(object sender, ProcessingQueueEventArgs<ImageCapture> e)
        {
            try
            {
                // Reading the delegate into a local once means the null check and the invocation
                // use the same handler list.
                var copy = this.EventHandler;
                if (copy == null)
                {
                    return;
                }

                copy(this, new VideoStreamingUpdateEventArgs(e.Work));
            }
            catch (Exception e1)
            {
                // EventInvokeQueue must be set before any handler throws, because its Sensor is
                // used for the error log here.
                this.EventInvokeQueue.Sensor.ErrorLog(
                    string.Format("EventHandler<{0}>", typeof(VideoStreamingUpdateEventArgs).FullName),
                    e1,
                    string.Format("Triggering Event handler with {0}", typeof(VideoStreamingUpdateEventArgs).FullName));
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e1);
            }
        }

        public IEventInvokeQueue<VideoStreamingUpdateEventArgs> EventInvokeQueue
        {
            get { return this.eventInvokeQueue; }
            set { this.eventInvokeQueue = value; }
        }

        public EventHandler<VideoStreamingUpdateEventArgs> EventHandler
        {
            get { return this.eventHandler; }
            set { this.eventHandler = value; }
        }

        public override void videoStreamigUpdate(VideoStreamingUpdateEventProxy arg0)
        {

            // The queued ImageCapture wraps a clone of the event's capture and is read later on
            // the queue's worker, after this callback has returned.
            var data = new ImageCapture(arg0.getImageCapture().clone());
            
            this.updatedStreamImageQueue.QueueForWork(data);
        }
    }
}
