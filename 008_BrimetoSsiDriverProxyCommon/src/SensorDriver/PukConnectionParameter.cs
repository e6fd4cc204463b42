using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {
	/// <summary>
	/// Keeps the base class's Puk in step with the driver's PUK parameter.
	/// </summary>
	class PukConnectionParameter : ConnectionParameterPuk, IProxyObjectHolder<IConnectionParameterProxy> {

		public PukConnectionParameter(IConnectionParameterProxy proxyObject) {
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public IConnectionParameterProxy ProxyObject { get; private set; }

		private IConnectionParameterPukProxy Settings {
			get { return IConnectionParameterProxy.getPukSettings(ProxyObject); }
		}

		public override string Puk {
			get { return base.Puk; }
			set {
				base.Puk = value;
				Settings.setPuk(value ?? string.Empty);
			}
		}

		public void UpdateFromProxy() {
			base.Puk = Settings.getPuk();
		}
	}
}
