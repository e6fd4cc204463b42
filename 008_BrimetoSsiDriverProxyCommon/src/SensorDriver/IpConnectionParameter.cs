/*
 * Mirrors host and port between the base IP settings and the proxy's TCP/IP settings. The
 * overridden setters update the base value and then push it to the proxy. UpdateFromProxy goes the
 * other way and also sets up the initial values in the constructor. Assigning a communicator wraps
 * it in a CommunicatorProxy and registers that with the TCP/IP settings.
 */
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {
	class IpConnectionParameter : ConnectionParameterIPSettings, IProxyObjectHolder<IConnectionParameterProxy> {

		private ICommunicator _Communicator;
		private CommunicatorProxy _CommunicatorProxy;

		private IConnectionParameterProxy _ProxyObject;

		public IpConnectionParameter(IConnectionParameterProxy proxyObject) {
			ProxyObject = proxyObject;

			UpdateFromProxy();
		}

		private static IConnectionParameterTCPIPSettingsProxy ParameterTCPIPSettingsProxy(IConnectionParameterProxy parameterProxy) {
			return IConnectionParameterProxy.getTCPIPSettings(parameterProxy);
		}

		public IConnectionParameterProxy ProxyObject {
			get { return _ProxyObject; }
			private set { _ProxyObject = value; }
		}

		public override ICommunicator Communicator {
			get { return _Communicator; }
			set {
				_Communicator = value;
				_CommunicatorProxy = new CommunicatorProxy(_Communicator);
				ParameterTCPIPSettingsProxy(ProxyObject).setCommunicator(_CommunicatorProxy);
			}
		}

		public override int Port {
			get { return base.Port; }
			set {
				base.Port = value;

				// With no proxy object only the base value changes.
				if ((ProxyObject != null)) {
					ParameterTCPIPSettingsProxy(ProxyObject).setTCPIPPort(value);
				}
			}
		}


		public override string Host {
			get { return base.Host; }
			set {
				base.Host = value;

				if ((ProxyObject != null)) {
					// A null host is stored as null in the base but sent to the proxy as an empty
					// string.
					ParameterTCPIPSettingsProxy(ProxyObject).setIPV4Address((value ?? string.Empty));
				}
			}
		}

		public void UpdateFromProxy() {
			// Assigns the base properties directly, so reading from the proxy does not go through
			// the overridden setters and echo the same values back.
			base.Port = ParameterTCPIPSettingsProxy(ProxyObject).getTCPIPPort();
			base.Host = ParameterTCPIPSettingsProxy(ProxyObject).getIPV4Address();
		}
    }
}
