using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {
	/// <summary>
	/// Keeps the base class's SerialNumber in step with the driver's serial-number parameter.
	/// </summary>
	class SerialNumberConnectionParameter : ConnectionParameterSerialNumber, IProxyObjectHolder<IConnectionParameterProxy> {

		public SerialNumberConnectionParameter(IConnectionParameterProxy proxyObject) {
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public IConnectionParameterProxy ProxyObject { get; private set; }

		private IConnectionParameterSerialNumberProxy Settings {
			get { return IConnectionParameterProxy.getSerialNumberSettings(ProxyObject); }
		}

		public override string SerialNumber {
			get { return base.SerialNumber; }
			set {
				base.SerialNumber = value;
				Settings.setSerialNumber(value ?? string.Empty);
			}
		}

		public void UpdateFromProxy() {
			base.SerialNumber = Settings.getSerialNumber();
		}
	}
}
