using System;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.Interfaces;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features
{
	/// <summary>
	/// Description of StreamingStateListener.
	/// </summary>
	public class StreamingStateListener : IStreamingStateChangedListenerProxy, IListenerBridge<StreamingStateChangedEventArgs>
	{
	    /// <summary>
	    /// Nested class to handle the mapping of StreamingState type between C# (public interface) and C++ (proxy).
	    /// </summary>
	    public class StreamingStateMap : MappingTable<StreamingStateMap, StreamingState, StreamingStateProxy>
	    {
	    }
	

		#region Implementation of IListenerBridge<StreamingStateChangedEventArgs>
		/// <summary><see cref="IListenerBridge{T}.EventInvokeQueue"/></summary>
		public IEventInvokeQueue<StreamingStateChangedEventArgs> EventInvokeQueue{ get; set; }
		
		/// <summary><see cref="IListenerBridge{T}.EventHandler"/></summary>
		public EventHandler<StreamingStateChangedEventArgs> EventHandler{ get; set; }
		#endregion
		
		/// <summary>
		/// Listener for the IStreamingStateChangedListenerProxy.streamingStateChanged method.
		/// Creates a new event arguments based on the passed arguement. Enqueues the event based
		/// on the passed arguments.
		/// </summary>
		/// <param name="arg0">Proxy event arguments to translate and send enqueue.</param>
        public override void streamingStateChanged(StreamingStateChangedEventProxy arg0) {
			// The queue is read once into a local so a concurrent reassignment cannot make it null
			// between the check and Enqueue.
			IEventInvokeQueue<StreamingStateChangedEventArgs> queue = this.EventInvokeQueue;
			if (queue == null) {
				// With no queue attached the change is dropped; events are not buffered for a
				// later queue.
				return;
			}
			// The native state is mapped to the public enum and queued, not raised inline, so
			// handlers run from the queue rather than on the native callback.
			queue.Enqueue(new StreamingStateChangedEventArgs(StreamingStateMap.Map.MapValueToKey(arg0.getStreamingState())));
		}
	}
}
