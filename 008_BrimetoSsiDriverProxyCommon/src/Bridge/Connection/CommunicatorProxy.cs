/*
 * Adapts an ICommunicator to the ICommunicatorProxy interface. Connect, cancel, disconnect and
 * pushMessage pass straight through to the wrapped communicator. Connection-state listeners are
 * kept in a SubscriptionRegistry, which is given the private add and remove methods for the
 * ConnectionStateChanged event. It also gets a callback that maps each library ConnectionState to
 * a ConnectionStateProxy before calling the listener. The message listener is stored differently,
 * as one handler assigned directly.
 */
using System;

using SensorDriver;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection {

	public class CommunicatorProxy : ICommunicatorProxy {

		private readonly ICommunicator _Communicator;
		/// <summary>
		/// Holds the proxy-side connection-state listeners, with the attach and detach delegates
		/// and the state-mapping callback set up in the constructor.
		/// </summary>
		private readonly SubscriptionRegistry<IConnectionStateChangedListenerProxy, ConnectionStateChangedEventArgs> _ConnectionStateChangedListeners;

		public CommunicatorProxy(ICommunicator communicator) {
			_Communicator = communicator;
			_ConnectionStateChangedListeners = new SubscriptionRegistry<IConnectionStateChangedListenerProxy, ConnectionStateChangedEventArgs>(
				AddConnectionStateChangedHandler,
				RemoveConnectionStateChangedHandler,
				(listener, args) => listener.onConnectionStateChanged(MappingTable<ConnectionStateMapping, Brimeto.Ssi.Connection.ConnectionState, ConnectionStateProxy>.Map.MapKeyToValue(args.ConnectionState)));
		}

		public override bool connect() {
			return _Communicator.Connect();
		}

		public override bool cancelConnect() {
			return _Communicator.CancelConnect();
		}

		public override bool disconnect() {
			return _Communicator.Disconnect();
		}

		public override void setMessageReceivedListener(IMessageReceivedListenerProxy listener) {
			// This is an assignment, so a second call replaces the first listener: only one
			// message listener is active at a time. The length is cast to uint for the proxy
			// signature.
			_Communicator.MessageReceived = (sender, args) => listener.onMessageReceived(args.Bytes, (uint)args.Length);
		}

		public override void addConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
			_ConnectionStateChangedListeners.Subscribe(listener);
		}

		public override void removeConnectionStateChangedListener(IConnectionStateChangedListenerProxy listener) {
			_ConnectionStateChangedListeners.Unsubscribe(listener);
		}

		public override void pushMessage(byte[] message) {
			_Communicator.PushMessage(message);
		}

		/// <summary>
		/// Passed to the registry so it can attach its handler to the communicator's event.
		/// </summary>
		private void AddConnectionStateChangedHandler(EventHandler<ConnectionStateChangedEventArgs> handler) {
			_Communicator.ConnectionStateChanged += handler;
		}

		private void RemoveConnectionStateChangedHandler(EventHandler<ConnectionStateChangedEventArgs> handler) {
			_Communicator.ConnectionStateChanged -= handler;
		}
	}
}
