using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {
	/// <summary>
	/// Keeps the base class's Host and Port in step with the driver's WiFi settings.
	/// </summary>
	class WifiConnectionParameter : ConnectionParameterWifiSettings, IProxyObjectHolder<IConnectionParameterProxy> {

		private ICommunicator _Communicator;
		private CommunicatorProxy _CommunicatorProxy;

		public WifiConnectionParameter(IConnectionParameterProxy proxyObject) {
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public IConnectionParameterProxy ProxyObject { get; private set; }

		private IConnectionParameterWifiSettingsProxy Settings {
			get { return IConnectionParameterProxy.getWifiSettings(ProxyObject); }
		}

		public override ICommunicator Communicator {
			get { return _Communicator; }
			set {
				_Communicator = value;
				// The adapter is kept in a field, since the driver holds it only by pointer.
				_CommunicatorProxy = new CommunicatorProxy(_Communicator);
				Settings.setCommunicator(_CommunicatorProxy);
			}
		}

		public override int Port {
			get { return base.Port; }
			set {
				base.Port = value;
				Settings.setTCPIPPort(value);
			}
		}

		public override string Host {
			get { return base.Host; }
			set {
				base.Host = value;
				Settings.setIPV4Address(value ?? string.Empty);
			}
		}

		public void UpdateFromProxy() {
			base.Port = Settings.getTCPIPPort();
			base.Host = Settings.getIPV4Address();
		}
	}
}
