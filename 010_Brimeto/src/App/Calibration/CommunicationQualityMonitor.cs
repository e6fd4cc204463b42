/*
 * Exposes link quality reporting for a sensor connection. The constructor obtains the quality
 * proxy from the interface proxy, and LinkQualityChanged subscriptions go to a listener container
 * that registers with the proxy's add and remove listener calls. Native callbacks land in the
 * nested listener, which wraps each reported quality in event args and queues them for delivery.
 * CheckCommunicationQuality starts a check on the proxy only while the sensor is connected.
 */
using System;
using Brimeto.Ssi;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.CommunicationQuality;

namespace App.Calibration
{
	internal class CommunicationQualityMonitor : SsiCommunicationQualityBetaBase
	{
		private class LinkQualityListener : ILinkQualityListenerProxy, IListenerBridge<LinkQualityChangedEventArgs>
		{
			private IEventInvokeQueue<LinkQualityChangedEventArgs> eventInvokeQueue;

			private EventHandler<LinkQualityChangedEventArgs> eventHandler;

			public IEventInvokeQueue<LinkQualityChangedEventArgs> EventInvokeQueue
			{
				get
				{
					return this.eventInvokeQueue;
				}
				set
				{
					this.eventInvokeQueue = value;
				}
			}

			public EventHandler<LinkQualityChangedEventArgs> EventHandler
			{
				get
				{
					return this.eventHandler;
				}
				set
				{
					this.eventHandler = value;
				}
			}

			public override void linkQuality(LinkQualityEventProxy linkQualityChangedEvent)
			{
				// The queue is read once into a local, so the null check and the enqueue use the
				// same instance; with no queue set, the reported quality is dropped.
				IEventInvokeQueue<LinkQualityChangedEventArgs> queue = EventInvokeQueue;
				if (queue == null)
				{
					return;
				}
				queue.Enqueue(new LinkQualityChangedEventArgs(linkQualityChangedEvent.getQuality()));
			}
		}

		private readonly ProxySensor sensor;

		private readonly ISsiCommunicationQualityBetaProxy qualityProxy;

		private readonly object syncRoot = new object();

		private readonly ListenerBridgeContainer<LinkQualityChangedEventArgs, LinkQualityListener> listeners;

		public override event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged
		{
			add
			{
				this.listeners.Add(value);
			}
			remove
			{
				this.listeners.Remove(value);
			}
		}

		public CommunicationQualityMonitor(ProxySensor sensor, ISsiInterfaceProxy interfaceProxy)
		{
			this.sensor = sensor;
			this.qualityProxy = ISsiCommunicationQualityBetaProxy.getSsiCommunicationQualityBeta(interfaceProxy);
			this.listeners = new ListenerBridgeContainer<LinkQualityChangedEventArgs, LinkQualityListener>(sensor, this.qualityProxy.addLinkQualityListener, this.qualityProxy.removeLinkQualityListener);
		}

		public override void CheckCommunicationQuality(double timeout)
		{
			// Any state other than Connected throws before the proxy is called; the timeout is
			// passed on unchanged.
			if (((SensorBase)sensor).ConnectionState != ConnectionState.Connected)
			{
				throw new NotConnectedException();
			}
			this.qualityProxy.checkCommunicationQuality(timeout);
		}
	}
}
