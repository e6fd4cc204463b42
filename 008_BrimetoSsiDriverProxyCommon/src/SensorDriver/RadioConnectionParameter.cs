using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {
	/// <summary>
	/// Keeps the base class's channel and network id in step with the driver's radio settings;
	/// the limits are read from the driver.
	/// </summary>
	class RadioConnectionParameter : ConnectionParameterRadioCommonSettings, IProxyObjectHolder<IConnectionParameterProxy> {

		public RadioConnectionParameter(IConnectionParameterProxy proxyObject) {
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public IConnectionParameterProxy ProxyObject { get; private set; }

		private IConnectionParameterRadioSettingsProxy Settings {
			get { return IConnectionParameterProxy.getRadioSettings(ProxyObject); }
		}

		public override int Channel {
			get { return base.Channel; }
			set {
				base.Channel = value;
				Settings.setChannel(value);
			}
		}

		public override int NetworkId {
			get { return base.NetworkId; }
			set {
				base.NetworkId = value;
				Settings.setNetworkId(value);
			}
		}

		public void UpdateFromProxy() {
			var settings = Settings;
			base.Channel = settings.getChannel();
			ChannelMaximum = settings.getChannelMaximum();
			ChannelMinimum = settings.getChannelMinimum();
			base.NetworkId = settings.getNetworkId();
			NetworkIdMaximum = settings.getNetworkIdMaximum();
			NetworkIdMinimum = settings.getNetworkIdMinimum();
		}
	}
}
