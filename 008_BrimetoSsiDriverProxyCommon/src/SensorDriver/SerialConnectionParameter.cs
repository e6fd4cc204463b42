using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {
	/// <summary>
	/// Keeps the base class's Port in step with the driver's serial settings.
	/// </summary>
	class SerialConnectionParameter : ConnectionParameterSerialSettings, IProxyObjectHolder<IConnectionParameterProxy> {

		private ICommunicator _Communicator;
		private CommunicatorProxy _CommunicatorProxy;

		public SerialConnectionParameter(IConnectionParameterProxy proxyObject) {
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public IConnectionParameterProxy ProxyObject { get; private set; }

		private IConnectionParameterSerialSettingsProxy Settings {
			get { return IConnectionParameterProxy.getSerialSettings(ProxyObject); }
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
				Settings.setPort(value);
			}
		}

		public void UpdateFromProxy() {
			base.Port = Settings.getPort();
		}
	}
}
