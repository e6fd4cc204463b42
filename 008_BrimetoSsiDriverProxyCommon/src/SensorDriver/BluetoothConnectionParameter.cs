/*
 * Keeps a Bluetooth connection parameter in step with the Bluetooth settings held by the proxy
 * object. The constructor reads the current address from the proxy. The getter refreshes an
 * address-type parameter from the proxy before returning it. The setter writes an address back, or
 * turns a COM port into an address through a WMI lookup. Assigning a communicator wraps it in a
 * CommunicatorProxy and hands that to the same settings object.
 */
using System;

using Brimeto.Ssi.Connection;
using Brimeto.Ssi.DriverCommon.Connection;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace SensorDriver {

	class BluetoothConnectionParameter : ConnectionParameterBluetoothSocketSettings, IProxyObjectHolder<IConnectionParameterProxy> {

		private ICommunicator _Communicator;
		private ICommunicatorProxy _CommunicatorProxy;
		private IBluetoothParameter _BTParameter;

		private IConnectionParameterProxy _ProxyObj;

		public BluetoothConnectionParameter(IConnectionParameterProxy proxyObject) {
			ProxyObject = proxyObject;

			UpdateFromProxy();
		}

		public override IBluetoothParameter BluetoothParameter {
			// Only address-type parameters are refreshed, and the address field is overwritten in
			// place. COM-port parameters are returned unchanged.
			get {
				// first try to update from proxy
				if ((_BTParameter != null) && (_BTParameter.Type == BluetoothParameterType.Address)) {
					((IBluetoothParameterAddress)_BTParameter).Address = BluetoothSettingsProxy.getAddress();
				}

				return _BTParameter;
			}
			set {
				_BTParameter = value;

				if ((_BTParameter != null)) {
					if ((_BTParameter.Type == BluetoothParameterType.Address)) {
						string addr = ((IBluetoothParameterAddress)_BTParameter).Address;
						// A null address is sent to the proxy as an empty string.
						BluetoothSettingsProxy.setAddress(addr ?? string.Empty);
					}
					else if ((_BTParameter.Type == BluetoothParameterType.ComPort)) {
						// PortToAddress returns null when no Bluetooth serial device matches the
						// port or the WMI query fails. In that case the proxy keeps its previous
						// address.
						var addr = BluetoothSerialPort.PortToAddress(((IBluetoothParameterComPort)_BTParameter).Port);
						if (!string.IsNullOrEmpty(addr)) {
							BluetoothSettingsProxy.setAddress(addr);
						}
					}
				}
			}
		}

		public override ICommunicator Communicator {
			get { return _Communicator; }
			set {
				_Communicator = value;
				_CommunicatorProxy = new CommunicatorProxy(_Communicator);
				BluetoothSettingsProxy.setCommunicator(_CommunicatorProxy);
			}
		}

		public IConnectionParameterProxy ProxyObject {
			get { return _ProxyObj; }
			private set { _ProxyObj = value; }
		}

		private IConnectionParameterBluetoothSettingsProxy BluetoothSettingsProxy {
			// Fetched from the proxy object on every access rather than cached.
			get { return IConnectionParameterProxy.getBluetoothSettings(ProxyObject); }
		}

		public void UpdateFromProxy() {
			_BTParameter = CreateBluetoothParameterInternal(BluetoothSettingsProxy.getAddress());
		}
	}
}
