using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {
	/// <summary>
	/// Keeps the base class's Pin in step with the driver's PIN parameter.
	/// </summary>
	class PinConnectionParameter : ConnectionParameterPin, IProxyObjectHolder<IConnectionParameterProxy> {

		public PinConnectionParameter(IConnectionParameterProxy proxyObject) {
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public IConnectionParameterProxy ProxyObject { get; private set; }

		private IConnectionParameterPinProxy Settings {
			get { return IConnectionParameterProxy.getPinSettings(ProxyObject); }
		}

		public override string Pin {
			get { return base.Pin; }
			set {
				base.Pin = value;
				Settings.setPin(value ?? string.Empty);
			}
		}

		public void UpdateFromProxy() {
			base.Pin = Settings.getPin();
		}
	}
}
