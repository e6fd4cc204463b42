using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {
	/// <summary>
	/// Keeps the base class's vendor and product ids in step with the driver's USB settings.
	/// </summary>
	class UsbConnectionParameter : ConnectionParameterUSBSettings, IProxyObjectHolder<IConnectionParameterProxy> {

		private ICommunicator _Communicator;
		private CommunicatorProxy _CommunicatorProxy;

		public UsbConnectionParameter(IConnectionParameterProxy proxyObject) {
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public IConnectionParameterProxy ProxyObject { get; private set; }

		private IConnectionParameterUSBSettingsProxy Settings {
			get { return IConnectionParameterProxy.getUSBSettings(ProxyObject); }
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

		public override int VendorId {
			get { return base.VendorId; }
			set {
				base.VendorId = value;
				Settings.setVendorId(value);
			}
		}

		public override int ProductId {
			get { return base.ProductId; }
			set {
				base.ProductId = value;
				Settings.setProductId(value);
			}
		}

		public void UpdateFromProxy() {
			base.VendorId = Settings.getVendorId();
			base.ProductId = Settings.getProductId();
		}
	}
}
