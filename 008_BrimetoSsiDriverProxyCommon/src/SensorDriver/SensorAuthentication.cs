/*
 * Exposes the sensor's PIN and PUK through the proxy's authentication interface. Connection is
 * required both to construct it and on every call. The state is checked again in each method
 * because the sensor can disconnect after construction. When not connected, NotConnectedException
 * is thrown and the proxy is never called.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.Authentication;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {
	class SensorAuthentication : SsiAuthenticationBase {

		private readonly ProxySensor _ProxySensor;

		private readonly ISsiAuthenticationProxy _SsiAuthenticationProxy;
		private readonly object _LockObject = new object();

		public SensorAuthentication(ProxySensor proxySensor, ISsiInterfaceProxy proxy) {
			_ProxySensor = proxySensor;

			// The check runs before the authentication proxy is obtained, so a disconnected sensor
			// never gets an instance.
			if ((_ProxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)) {
				throw new NotConnectedException();
			}

			_SsiAuthenticationProxy = ISsiAuthenticationProxy.getAuthentication(proxy);
		}

		public override void SetAuthenticationPin(string pin) {
			if ((_ProxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)) {
				throw new NotConnectedException();
			}

			_SsiAuthenticationProxy.setAuthenticationPin(pin);
		}

		public override string GetAuthenticationPin() {
			if ((_ProxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)) {
				throw new NotConnectedException();
			}

			return _SsiAuthenticationProxy.getAuthenticationPin();
		}

		public override string GetAuthenticationPuk() {
			if ((_ProxySensor.ConnectionState != Brimeto.Ssi.Connection.ConnectionState.Connected)) {
				throw new NotConnectedException();
			}

			return _SsiAuthenticationProxy.getAuthenticationPuk();
		}
	}
}
